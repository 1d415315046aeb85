// Stand-in for the message server from which the real inbox downloads the user's messages: it holds the JSON list
// of messages that the example or a test posts to it, as a marketer's send would; the Java-side Inbox fetches it.
namespace Stubs {
	public static class MessageServer {
		static string messages = "[]";

		// A JSON array of messages, each keyed after the Message getters: messageId, title, messageUrl, messageBodyUrl,
		// messageReadUrl, listIconUrl, sentDate and expirationDate (ISO 8601, UTC unless it gives a zone), extras (an object of strings).
		public static void Post (string json) => messages = json;

		internal static string Fetch () => messages;
	}
}
