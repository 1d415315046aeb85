// Replacement of the Java library com.elnonix.messagecenter: the message list, its adapter and row view, the
// message center screen (one pane on a phone, list and message on a large screen) and the message page.
// Drawing is the host's: a page says what it shows through showProgress, showMessage and showErrorPage.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Fragment = androidx.fragment.app.Fragment;

namespace com.elnonix.messagecenter {
	class MessageViewAdapter {
		List<Message> messages = new ();

		public MessageViewAdapter (Context context)
		{
		}

		internal void set (List<Message> messages) => this.messages = messages;

		public Message? getItem (int position) => position >= 0 && position < messages.Count ? messages [position] : null;
	}

	class MessageItemView {
		public MessageItemView (Context? context) : this (context, null)
		{
		}

		public MessageItemView (Context? context, object? attrs) : this (context, attrs, 0)
		{
		}

		public MessageItemView (Context? context, object? attrs, int defStyleAttr) : this (context, attrs, defStyleAttr, 0)
		{
		}

		public MessageItemView (Context? context, object? attrs, int defStyleAttr, int defStyleRes)
		{
		}
	}

	class MessageListFragment : Fragment {
		readonly List<object> waiting = new ();
		Inbox? inbox;
		MessageViewAdapter? adapter;
		AbsListView? list;
		object? predicate;
		internal Action<int>? onItemClick;

		protected override void onCreate ()
		{
			inbox = MessageCenter.shared ()!.getInbox ();
			adapter = (MessageViewAdapter?) JavaSide.Call (this, "createMessageViewAdapter", "(Landroid/content/Context;)Lcom/elnonix/messagecenter/MessageViewAdapter;", getContext ());
			inbox.fetchMessages ();
			inbox.changed += update;
			update ();
		}

		protected override View onCreateView () => list = new AbsListView { ItemClick = position => onItemClick?.Invoke (position) };

		protected override void onViewCreated (View? view)
		{
			waiting.ForEach (ready);
			waiting.Clear ();
		}

		// Its own predicate, else the message center's.
		void update () => adapter?.set (inbox!.getMessages (predicate ?? MessageCenter.shared ()?.getPredicate ()));

		internal void setPredicate (object? predicate)
		{
			this.predicate = predicate;
			update ();
		}

		public MessageViewAdapter createMessageViewAdapter (Context context) => new MessageViewAdapter (context);

		public AbsListView? getAbsListView () => list;

		public MessageViewAdapter? getAdapter () => adapter;

		public void getAbsListViewAsync (object callback)
		{
			if (list != null)
				ready (callback);
			else
				waiting.Add (callback);
		}

		void ready (object callback) => JavaSide.Call (callback, "onListViewReady", "(Landroid/widget/AbsListView;)V", list);

		public Message? getMessage (int position) => adapter?.getItem (position);
	}

	class MessageCenterFragment : Fragment {
		const int LIST_PANE = 1;
		const int MESSAGE_PANE = 2;
		MessageListFragment? list;
		object? predicate;
		string? messageId;
		bool viewCreated;

		public static MessageCenterFragment newInstance (string? messageId)
		{
			var fragment = new MessageCenterFragment ();
			fragment.setArguments (MessageFragment.Arguments (messageId));
			return fragment;
		}

		bool twoPane => getContext () is FragmentActivity { LargeScreen: true };

		protected override void onCreate ()
		{
			messageId ??= getArguments ()?.GetString (MessageFragment.MESSAGE_ID);
			list = new MessageListFragment ();
			JavaSide.Call (this, "configureMessageListFragment", "(Lcom/elnonix/messagecenter/MessageListFragment;)V", list);
			childFragmentManager.Add (LIST_PANE, list);
			if (twoPane)
				childFragmentManager.Add (MESSAGE_PANE, new NoMessageSelectedFragment ());
		}

		protected override void onViewCreated (View? view)
		{
			viewCreated = true;
			if (messageId != null)
				show (messageId);
		}

		void show (string messageId) => JavaSide.Call (this, "showMessage", "(Ljava/lang/String;)V", messageId);

		public void configureMessageListFragment (MessageListFragment messageListFragment)
		{
			messageListFragment.setPredicate (predicate);
			messageListFragment.onItemClick = position => {
				if (messageListFragment.getMessage (position) is Message message)
					show (message.getMessageId ());
			};
		}

		public void setMessageID (string? messageId)
		{
			this.messageId = messageId;
			if (viewCreated && messageId != null)
				show (messageId);
		}

		public void setPredicate (object? predicate)
		{
			this.predicate = predicate;
			list?.setPredicate (predicate);
		}

		public void showMessage (string? messageId)
		{
			this.messageId = messageId;
			if (twoPane)
				childFragmentManager.Replace (MESSAGE_PANE, MessageFragment.newInstance (messageId));
			else
				JavaSide.Call (this, "showMessageExternally", "(Landroid/content/Context;Ljava/lang/String;)V", getContext (), messageId);
		}

		public void showMessageExternally (Context context, string? messageId) =>
			context.StartActivity (new Intent (MessageCenter.VIEW_MESSAGE_INTENT_ACTION, MessageCenter.MessageUri (messageId)));

		internal class NoMessageSelectedFragment : Fragment {
		}
	}

	class MessageFragment : Fragment {
		public const int ERROR_FETCHING_MESSAGES = 1;
		public const int ERROR_MESSAGE_UNAVAILABLE = 3;
		internal const string MESSAGE_ID = "messageId";

		public static MessageFragment newInstance (string? messageId)
		{
			var fragment = new MessageFragment ();
			fragment.setArguments (Arguments (messageId));
			return fragment;
		}

		internal static Bundle Arguments (string? messageId)
		{
			var arguments = new Bundle ();
			arguments.PutString (MESSAGE_ID, messageId);
			return arguments;
		}

		public string? getMessageId () => getArguments ()?.GetString (MESSAGE_ID);

		protected override void onViewCreated (View? view) => retry ();

		// Loads the message, from the server if the inbox does not have it, and shows it (read) or the error that fits.
		public void retry ()
		{
			JavaSide.Call (this, "showProgress", "()V");
			var inbox = MessageCenter.shared ()!.getInbox ();
			var message = inbox.getMessage (getMessageId ());
			if (message == null && !inbox.fetchMessages ()) {
				showError (ERROR_FETCHING_MESSAGES);
				return;
			}
			message ??= inbox.getMessage (getMessageId ());
			if (message == null || message.isDeleted () || message.isExpired ()) {
				showError (ERROR_MESSAGE_UNAVAILABLE);
				return;
			}
			message.markRead ();
			JavaSide.Call (this, "showMessage", "()V");
		}

		void showError (int error) => JavaSide.Call (this, "showErrorPage", "(I)V", error);

		public void showProgress ()
		{
		}

		public void showMessage ()
		{
		}

		public void showErrorPage (int error)
		{
		}
	}
}
