/*
 * Shows message list fragments in the test activity over the sent messages. The tests check the
 * list's order, each message's fields, predicate filtering, the list view callbacks, an adapter
 * made by a subclass, read and deleted state, comparison, and what a failed fetch leaves in the
 * inbox. Each test gets a new component and inbox from WithSentMessages, and any later fragment in
 * the same test sees the inbox state that earlier ones left. Ms converts an ISO 8601 date to Unix
 * milliseconds for comparison with the messages' millisecond fields.
 */
using System;
using System.Text.Json;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using ElnoNix.MessageCenter;
using Stubs;
using Xunit;

namespace PelroFen.Android.MessageCenter.Tests {
	[Collection (JavaSide.Name)]
	public class MessageListTests : WithSentMessages {
		/// <summary>
		/// A date ending in Z is a UTC instant, so the result doesn't depend on the machine's zone.
		/// </summary>
		static long Ms (string date) => DateTimeOffset.Parse (date).ToUnixTimeMilliseconds ();

		[Fact]
		public void ListGivesTheInboxMessagesInOrderWithTheirData ()
		{
			var list = activity.Show (new MessageListFragment ());
			Assert.NotNull (list.AbsListView);
			Assert.NotNull (list.Adapter);
			// Newest first: b, then c, then a and d, which share a sent time and are ordered by
			// id.
			Assert.Equal (new [] { "b", "c", "a", "d" }, Sent.Ids (list));

			var a = list.GetMessage (2);
			Assert.Equal ("Alpha", a.Title);
			Assert.Equal ("https://mail.example/a", a.MessageUrl);
			Assert.Equal ("https://mail.example/a/body", a.MessageBodyUrl);
			Assert.Equal ("https://mail.example/a/read", a.MessageReadUrl);
			Assert.Equal ("https://mail.example/a.png", a.ListIconUrl);
			Assert.Equal (Ms ("2026-12-01T10:00:00Z"), a.SentDateMS);
			Assert.Equal (a.SentDateMS, a.SentDate.Time);
			// a has no expirationDate, so both expiration getters give null and a is not expired.
			Assert.Null (a.ExpirationDate);
			Assert.Null (a.ExpirationDateMS);
			Assert.False (a.IsExpired);
			// Extras come both as a bundle and as a map of the object's two strings.
			Assert.Equal ("C1", a.Extras.GetString ("coupon"));
			Assert.Equal ("gold", a.ExtrasMap ["tier"]);
			Assert.Equal (2, a.ExtrasMap.Count);
			// RawMessageJson keeps the posted JSON object, so its title can be read back.
			Assert.Equal ("Alpha", JsonDocument.Parse (a.RawMessageJson.ToString ()!).RootElement.GetProperty ("title").GetString ());

			var b = list.GetMessage (0);
			Assert.False (b.IsExpired);
			// ExpirationDateMS is a Java Long, hence LongValue.
			Assert.Equal (Ms ("2099-01-01T00:00:00Z"), b.ExpirationDateMS.LongValue ());
			var c = list.GetMessage (1);
			Assert.True (c.IsExpired);
			Assert.Equal (Ms ("2026-01-01T00:00:00Z"), c.ExpirationDate.Time);
			// A message without extras gives an empty map rather than null, and a missing
			// listIconUrl gives null.
			Assert.Empty (c.ExtrasMap);
			Assert.Null (c.ListIconUrl);

			// A date without a zone is the server's UTC, whatever the device's zone.
			var zone = Environment.GetEnvironmentVariable ("TZ");
			// Tokyo is nine hours ahead of UTC, so a zoneless date read as local time would come
			// out nine hours early; clearing the cache makes .NET read the new TZ.
			Environment.SetEnvironmentVariable ("TZ", "Asia/Tokyo");
			TimeZoneInfo.ClearCachedData ();
			try {
				// This post replaces the sent list, so the new fragment shows e alone at row 0.
				MessageServer.Post ("[ { \"messageId\": \"e\", \"sentDate\": \"2026-12-01 10:00:00\" } ]");
				Assert.Equal (Ms ("2026-12-01T10:00:00Z"), activity.Show (new MessageListFragment ()).GetMessage (0).SentDateMS);
			} finally {
				// Restoring TZ and clearing the cache again gives later tests the machine's own
				// zone.
				Environment.SetEnvironmentVariable ("TZ", zone);
				TimeZoneInfo.ClearCachedData ();
			}
		}

		[Fact]
		public void ListIsFilteredByTheComponentPredicate ()
		{
			// center is this test's component; lists made from now on use its predicate.
			center.Predicate = new TitlePredicate ("Gamma");
			Assert.Equal (new [] { "c" }, Sent.Ids (activity.Show (new MessageListFragment ())));
		}

		class Ready : Java.Lang.Object, MessageListFragment.IOnListViewReadyCallback {
			public AbsListView? View;

			public void OnListViewReady (AbsListView p0) => View = p0;
		}

		[Fact]
		public void AbsListViewAsyncAnswersWhenTheViewIsMade ()
		{
			var list = new MessageListFragment ();
			var callback = new Ready ();
			AbsListView? byAction = null;
			list.GetAbsListViewAsync (callback);
			list.GetAbsListViewAsync (view => byAction = view);
			// Both callbacks were registered before the view exists, so neither has been called
			// yet.
			Assert.Null (callback.View);
			Assert.Null (byAction);

			// Showing the fragment creates the view and calls each waiting callback with it.
			activity.Show (list);
			Assert.NotNull (list.AbsListView);
			Assert.Same (list.AbsListView, callback.View);
			Assert.Same (list.AbsListView, byAction);

			AbsListView? later = null;
			// Once the view exists, a new callback is called at once.
			list.GetAbsListViewAsync (view => later = view);
			Assert.Same (list.AbsListView, later);
		}

		class OwnAdapterList : MessageListFragment {
			public Context? Context;
			public MessageViewAdapter? Made;

			protected override MessageViewAdapter CreateMessageViewAdapter (Context context)
			{
				Context = context;
				// The adapter made here must become the fragment's Adapter.
				return Made = base.CreateMessageViewAdapter (context);
			}
		}

		[Fact]
		public void SubclassMakesTheAdapter ()
		{
			var list = activity.Show (new OwnAdapterList ());
			// The activity that hosts the fragment is the context passed in.
			Assert.Same (activity, list.Context);
			Assert.NotNull (list.Made);
			Assert.Same (list.Made, list.Adapter);
			Assert.Equal (4, Sent.Ids (list).Count);
		}

		[Fact]
		public void ReadAndDeletedStateShowsAndSurvivesARefetch ()
		{
			var list = activity.Show (new MessageListFragment ());
			var b = list.GetMessage (0);
			Assert.False (b.IsRead);
			b.MarkRead ();
			Assert.True (b.IsRead);
			// MarkUnread undoes MarkRead on the same object.
			b.MarkUnread ();
			Assert.False (b.IsRead);
			list.GetMessage (1).MarkRead ();
			var a = list.GetMessage (2);
			a.Delete ();
			Assert.True (a.IsDeleted);
			// A deleted message drops out of the shown list, so later rows move up.
			Assert.Equal (new [] { "b", "c", "d" }, Sent.Ids (list));

			// A new fragment refetches the same server data, yet the read and deleted state held
			// in the inbox still applies: b stays unread and c read.
			var refetched = activity.Show (new MessageListFragment ());
			Assert.Equal (new [] { "b", "c", "d" }, Sent.Ids (refetched));
			Assert.False (refetched.GetMessage (0).IsRead);
			Assert.True (refetched.GetMessage (1).IsRead);
		}

		[Fact]
		public void MessagesCompareNewestFirstThenById ()
		{
			var list = activity.Show (new MessageListFragment ());
			Message b = list.GetMessage (0), c = list.GetMessage (1), a = list.GetMessage (2), d = list.GetMessage (3);
			// b was sent later than c, so it sorts first.
			Assert.True (b.CompareTo (c) < 0);
			Assert.True (c.CompareTo (b) > 0);
			// a and d share a sent time, so the id decides.
			Assert.True (a.CompareTo (d) < 0);
			Assert.Equal (0, a.CompareTo (a));
			// The Java.Lang.Object overload and the IComparable interface must order messages as
			// the typed overload does.
			Assert.True (c.CompareTo ((Java.Lang.Object) a) < 0);
			Assert.True (((Java.Lang.IComparable) d).CompareTo (a) > 0);
		}

		[Fact]
		public void FailedFetchKeepsTheInboxMessages ()
		{
			// This first fetch fills the inbox with the four sent messages.
			activity.Show (new MessageListFragment ());
			// Neither a message without messageId nor text that is not JSON changes the inbox: the
			// list still holds the four earlier messages.
			MessageServer.Post ("[ { \"title\": \"no id\" } ]");
			Assert.Equal (4, Sent.Ids (activity.Show (new MessageListFragment ())).Count);
			MessageServer.Post ("not json");
			Assert.Equal (4, Sent.Ids (activity.Show (new MessageListFragment ())).Count);
		}

		class Row : MessageItemView {
			public Row (Context context) : base (context)
			{
			}
		}

		[Fact]
		public void MessageItemViewMakesTheLibraryRow ()
		{
			// Each constructor overload, and a managed subclass, must create an instance whose
			// Java class is the library's row view.
			foreach (var row in new MessageItemView [] { new MessageItemView (activity), new MessageItemView (activity, null), new MessageItemView (activity, null, 0), new MessageItemView (activity, null, 0, 0), new Row (activity) })
				Assert.Equal ("com/elnonix/messagecenter/MessageItemView", JNIEnv.GetClassNameFromInstance (row.Handle));
		}
	}
}
