/*
 * Drives the message center and message fragments inside the test activity over the sent messages.
 * The tests check which child fragments appear, which messages become read and which intents are
 * launched. ListOf and Pane read the center's children by position: the list first, then the pane.
 * Page records each state call a MessageFragment makes, so a whole sequence of progress, message
 * and error pages can be compared.
 */
using System.Collections.Generic;
using ElnoNix.MessageCenter;
using Stubs;
using Xunit;

namespace PelroFen.Android.MessageCenter.Tests {
	[Collection (JavaSide.Name)]
	public class FragmentTests : WithSentMessages {
		/// <summary>
		/// The list is added first, so it is child 0 on both screen sizes.
		/// </summary>
		static MessageListFragment ListOf (MessageCenterFragment center) => (MessageListFragment) center.ChildFragmentManager.Fragments [0];

		/// <summary>
		/// IsAssignableFrom fails while child 1 is still the placeholder shown when no message is
		/// chosen.
		/// </summary>
		static MessageFragment Pane (MessageCenterFragment center) => Assert.IsAssignableFrom<MessageFragment> (center.ChildFragmentManager.Fragments [1]);

		[Fact]
		public void NewInstanceOnALargeScreenShowsAndReadsThatMessage ()
		{
			// On a large screen the message opens in the pane instead of through an intent; b is
			// the newest, so it is row 0 and must now be read.
			activity.LargeScreen = true;
			var center = activity.Show (MessageCenterFragment.NewInstance ("b"));
			Assert.Equal ("b", Pane (center).MessageId);
			Assert.True (ListOf (center).GetMessage (0).IsRead);
			Assert.Empty (activity.Started);
		}

		[Fact]
		public void TappedRowOnAPhoneLaunchesTheMessage ()
		{
			var center = activity.Show (new MessageCenterFragment ());
			// A phone gets no pane, only the list.
			Assert.Single (center.ChildFragmentManager.Fragments);
			// Row 1 is c, as the list runs b, c, a, d; PerformItemClick returns true only when a
			// click listener handled the tap.
			Assert.True (ListOf (center).AbsListView.PerformItemClick (null, 1, 1));
			var intent = Assert.Single (activity.Started);
			Assert.Equal (MessageCenterClass.ViewMessageIntentAction, intent.Action);
			Assert.Equal ("message:c", intent.Data!.ToString ());
			Assert.Equal ("c", MessageCenterClass.ParseMessageId (intent));
		}

		[Fact]
		public void TappedRowOnALargeScreenShowsTheMessageInItsPane ()
		{
			activity.LargeScreen = true;
			var center = activity.Show (new MessageCenterFragment ());
			Assert.IsType<MessageCenterFragment.NoMessageSelectedFragment> (center.ChildFragmentManager.Fragments [1]);
			// Row 2 is a, which shares its sent time with d and comes first by id.
			ListOf (center).AbsListView.PerformItemClick (null, 2, 2);
			Assert.Equal ("a", Pane (center).MessageId);
			Assert.True (ListOf (center).GetMessage (2).IsRead);

			// SetMessageID swaps the pane's message without launching anything.
			center.SetMessageID ("d");
			Assert.Equal ("d", Pane (center).MessageId);
			Assert.Empty (activity.Started);
		}

		[Fact]
		public void SetPredicateFiltersTheListWhenMadeAndAfter ()
		{
			var center = new MessageCenterFragment ();
			center.SetPredicate (new TitlePredicate ("Beta"));
			activity.Show (center);
			Assert.Equal (new [] { "b" }, Sent.Ids (ListOf (center)));
			// The first predicate is applied when the list is made; this one must refilter the
			// list already shown.
			center.SetPredicate (new TitlePredicate ("Alpha"));
			Assert.Equal (new [] { "a" }, Sent.Ids (ListOf (center)));
		}

		class ConfiguredCenter : MessageCenterFragment {
			public MessageListFragment? Configured;

			protected override void ConfigureMessageListFragment (MessageListFragment? messageListFragment)
			{
				Configured = messageListFragment;
				// Keeping the base call keeps the center's row tap handling, which the test checks
				// through the launched intent.
				base.ConfigureMessageListFragment (messageListFragment);
			}
		}

		[Fact]
		public void ConfigureMessageListFragmentReceivesTheList ()
		{
			var center = activity.Show (new ConfiguredCenter ());
			Assert.Same (ListOf (center), center.Configured);
			ListOf (center).AbsListView.PerformItemClick (null, 0, 0);
			Assert.Equal ("message:b", Assert.Single (activity.Started).Data!.ToString ());
		}

		class Page : MessageFragment {
			public readonly List<string> Shown = new ();

			protected override void ShowProgress () => Shown.Add ("progress");

			protected override void ShowMessage () => Shown.Add ("message");

			protected override void ShowErrorPage (int error) =>
				Shown.Add (error == ErrorMessageUnavailable ? "unavailable" : error == ErrorFetchingMessages ? "fetching failed" : "error");

			/// <summary>
			/// Exposes the protected Retry, so a test can refetch after changing the server.
			/// </summary>
			public void Again () => Retry ();
		}

		/// <summary>
		/// NewInstance makes a plain MessageFragment, so its arguments, which carry the id, are
		/// copied into a Page to keep the recording overrides.
		/// </summary>
		Page Open (string messageId) => activity.Show (new Page { Arguments = MessageFragment.NewInstance (messageId).Arguments });

		[Fact]
		public void MessageFragmentShowsTheMessageOnceTheServerHasIt ()
		{
			var page = Open ("e");
			Assert.Equal ("e", page.MessageId);
			Assert.Equal (new [] { "progress", "unavailable" }, page.Shown);

			// Reposts the sent list with d renamed to e, as though e had just been sent.
			MessageServer.Post (Sent.Messages.Replace ("\"messageId\": \"d\"", "\"messageId\": \"e\""));
			page.Again ();
			Assert.Equal (new [] { "progress", "unavailable", "progress", "message" }, page.Shown);
		}

		[Fact]
		public void MessageFragmentShowsTheErrorThatFits ()
		{
			Assert.Equal (new [] { "progress", "message" }, Open ("a").Shown);
			// c is on the server but expired, which also gives the unavailable page.
			Assert.Equal (new [] { "progress", "unavailable" }, Open ("c").Shown);
			var list = activity.Show (new MessageListFragment ());
			// Row 2 is a, read because the first Open showed it.
			Assert.True (list.GetMessage (2).IsRead);
			list.GetMessage (2).Delete ();
			// Once deleted, a is unavailable although the server still lists it.
			Assert.Equal (new [] { "progress", "unavailable" }, Open ("a").Shown);

			MessageServer.Post ("{ \"broken\": ");
			// f was never in the inbox and the fetch fails, so the fetch error is shown rather
			// than unavailable.
			Assert.Equal (new [] { "progress", "fetching failed" }, Open ("f").Shown);
		}
	}
}
