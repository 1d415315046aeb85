// An app's use of the binding, with the host's part done on the stand-ins: posts three messages to the stand-in
// message server, shows the message center screen, and prints what comes back.
using System;
using Android.Content;
using AndroidX.Fragment.App;
using ElnoNix.MessageCenter;
using Stubs;
using Uri = Android.Net.Uri;

MessageServer.Post ("""
	[
	  { "messageId": "welcome", "title": "Welcome", "sentDate": "2026-12-01T09:00:00Z" },
	  { "messageId": "sale", "title": "Winter sale", "sentDate": "2026-12-08T09:00:00Z", "extras": { "coupon": "WINTER" } },
	  { "messageId": "survey", "title": "Survey", "sentDate": "2026-11-20T09:00:00Z", "expirationDate": "2026-11-30T00:00:00Z" }
	]
	""");

var activity = new PrintingActivity ();
var center = new MessageCenterClass (activity, null, null, null);
Console.WriteLine ($"Shared () is the component: {ReferenceEquals (center, MessageCenterClass.Shared ())}");

var screen = new Screen ();
activity.SupportFragmentManager.BeginTransaction ().Add (1, screen).CommitNow ();
// List is set only in ConfigureMessageListFragment, so this read relies on that override having
// run during the commit; otherwise the calls below throw NullReferenceException.
var list = screen.List!;

Console.WriteLine ("Tapping row 0:");
list.AbsListView.PerformItemClick (null, 0, 0);
Console.WriteLine ($"Marking {list.GetMessage (1).MessageId} read, deleting {list.GetMessage (2).MessageId}; the list again:");
list.GetMessage (1).MarkRead ();
list.GetMessage (2).Delete ();
Screen.Print (list);

// Kept in a variable so that the same delegate instance can be removed with -= below; a separately
// written lambda with the same body would not match it.
EventHandler<MessageCenterClass.ShowMessageCenterEventArgs> handler = (sender, e) => Console.WriteLine ($"  handled by the app: show message center for {e.P0}");
center.ShowMessageCenterEvent += handler;
Console.WriteLine ("ShowMessageCenter (sale) with a handler:");
center.ShowMessageCenter ("sale");
center.ShowMessageCenterEvent -= handler;
Console.WriteLine ("ShowMessageCenter (sale) without one:");
center.ShowMessageCenter ("sale");

foreach (var action in new [] { MessageCenterClass.ViewMessageIntentAction, "android.intent.action.VIEW" })
	Console.WriteLine ($"ParseMessageId ({action} message:sale) = {MessageCenterClass.ParseMessageId (new Intent (action, Uri.Parse ("message:sale"))) ?? "none"}");

// The app's activity: prints the intents that the library launches.
class PrintingActivity : FragmentActivity {
	public override void StartActivity (Intent? intent) => Console.WriteLine ($"  StartActivity {intent?.Action} {intent?.Data}");
}

// The app's message center screen: prints its list once the list's view is made.
class Screen : MessageCenterFragment {
	public MessageListFragment? List;

	protected override void ConfigureMessageListFragment (MessageListFragment? messageListFragment)
	{
		Console.WriteLine ("ConfigureMessageListFragment called; the list when its view is made:");
		List = messageListFragment;
		base.ConfigureMessageListFragment (messageListFragment);
		messageListFragment!.GetAbsListViewAsync (view => Print (messageListFragment));
	}

	public static void Print (MessageListFragment list)
	{
		// Walks rows from 0 and stops at the first index where GetMessage gives no Message, null
		// included, so no count is needed; a list answering for 0 to 2 prints three rows and ends
		// at 3.
		for (int i = 0; list.GetMessage (i) is Message message; i++)
			Console.WriteLine ($"  {message.MessageId,-8} {message.Title,-12} sent {message.SentDate}  read {message.IsRead,-5}  expired {message.IsExpired}");
	}
}
