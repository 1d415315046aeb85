using System.Collections.Generic;
using Android.Content;
using AndroidX.Fragment.App;
using ElnoNix;
using ElnoNix.MessageCenter;
using Stubs;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace PelroFen.Android.MessageCenter.Tests {
	// The Java side is global state: every test class is in this one collection.
	[CollectionDefinition (Name)]
	public class JavaSide {
		public const string Name = "Java side";
	}

	// An app's activity: it keeps the intents that the library launches.
	public class Activity : FragmentActivity {
		public readonly List<Intent> Started = new ();

		/// <summary>
		/// Intents are recorded instead of launched, so tests can assert what would have started.
		/// </summary>
		public override void StartActivity (Intent? intent) => Started.Add (intent!);

		/// <summary>
		/// Making the component registers it as the shared one. Its other three arguments are
		/// passed as null.
		/// </summary>
		public MessageCenterClass Component () => new MessageCenterClass (this, null, null, null);

		public T Show<T> (T fragment) where T : Fragment
		{
			// CommitNow builds the views before returning, because tests read the list right away.
			SupportFragmentManager.BeginTransaction ().Add (1, fragment).CommitNow ();
			return fragment;
		}
	}

	// What a marketer sent: "b" is the newest, "c" has expired, "a" has extras, "d" was sent with "a".
	static class Sent {
		/// <summary>
		/// "a" and "d" share a sent time, so their order comes from the id.
		/// </summary>
		public const string Messages = """
			[
			  { "messageId": "a", "title": "Alpha", "messageUrl": "https://mail.example/a", "messageBodyUrl": "https://mail.example/a/body",
			    "messageReadUrl": "https://mail.example/a/read", "listIconUrl": "https://mail.example/a.png", "sentDate": "2026-12-01T10:00:00Z",
			    "extras": { "coupon": "C1", "tier": "gold" } },
			  { "messageId": "b", "title": "Beta", "sentDate": "2026-12-03T10:00:00Z", "expirationDate": "2099-01-01T00:00:00Z" },
			  { "messageId": "c", "title": "Gamma", "sentDate": "2026-12-02T10:00:00Z", "expirationDate": "2026-01-01T00:00:00Z" },
			  { "messageId": "d", "title": "Delta", "sentDate": "2026-12-01T10:00:00Z" }
			]
			""";

		public static List<string> Ids (MessageListFragment list)
		{
			var ids = new List<string> ();
			// The loop stops at the first index where GetMessage gives no Message.
			for (int i = 0; list.GetMessage (i) is Message message; i++)
				ids.Add (message.MessageId);
			return ids;
		}
	}

	// Each test starts with the sent messages on the server and a new component, so a new inbox.
	public abstract class WithSentMessages {
		protected readonly Activity activity = new Activity ();
		protected readonly MessageCenterClass center;

		protected WithSentMessages ()
		{
			// The post comes before the component is made, so each inbox fetches the full set
			// again, whatever an earlier test posted.
			MessageServer.Post (Sent.Messages);
			center = activity.Component ();
		}
	}

	// An app's predicate: messages whose title starts with a text.
	class TitlePredicate : Java.Lang.Object, IPredicate {
		readonly string prefix;

		public TitlePredicate (string prefix) => this.prefix = prefix;

		/// <summary>
		/// The value is cast to Message, so any other value throws.
		/// </summary>
		public bool Apply (Java.Lang.Object? value) => ((Message) value!).Title.StartsWith (prefix);
	}
}
