// Replacement of the Java library com.elnonix.messagecenter (elnonix-message-center 14.0.1), written from the
// binding's calls: the message center component, its user and the library's build constants.
using Android.Content;
using Android.Runtime;
using Uri = Android.Net.Uri;

namespace com.elnonix.messagecenter {
	class MessageCenter {
		public const string MESSAGE_DATA_SCHEME = "message";
		public const string VIEW_MESSAGE_CENTER_INTENT_ACTION = "com.elnonix.VIEW_RICH_PUSH_INBOX";
		public const string VIEW_MESSAGE_INTENT_ACTION = "com.elnonix.VIEW_RICH_PUSH_MESSAGE";

		static MessageCenter? instance;
		readonly Context context;
		readonly Inbox inbox = new Inbox ();
		readonly User user = new User ();
		object? predicate;
		object? listener;

		public MessageCenter (Context context, object? dataStore, object? channel, object? pushManager)
		{
			this.context = context;
			instance = this;
		}

		public static MessageCenter? shared () => instance;

		public Inbox getInbox () => inbox;

		public User getUser () => user;

		public object? getPredicate () => predicate;

		public void setPredicate (object? predicate) => this.predicate = predicate;

		public void setOnShowMessageCenterListener (object? listener) => this.listener = listener;

		public void showMessageCenter () => showMessageCenter (null);

		// The listener may handle it; else the message center is launched through the component's context.
		public void showMessageCenter (string? messageId)
		{
			if (listener != null && (bool) JavaSide.Call (listener, "onShowMessageCenter", "(Ljava/lang/String;)Z", messageId)!)
				return;
			context.StartActivity (new Intent (VIEW_MESSAGE_CENTER_INTENT_ACTION, messageId == null ? null : MessageUri (messageId)));
		}

		internal static Uri MessageUri (string? messageId) => Uri.Parse (MESSAGE_DATA_SCHEME + ":" + messageId);

		public static string? parseMessageId (Intent? intent)
		{
			if (intent?.Action is not (VIEW_MESSAGE_INTENT_ACTION or VIEW_MESSAGE_CENTER_INTENT_ACTION) || intent.Data == null)
				return null;
			return string.Equals (intent.Data.Scheme, MESSAGE_DATA_SCHEME, System.StringComparison.OrdinalIgnoreCase) ? intent.Data.SchemeSpecificPart : null;
		}

		public void tearDown ()
		{
			listener = null;
			if (instance == this)
				instance = null;
		}
	}

	class User {
	}

	class BuildConfig {
	}
}
