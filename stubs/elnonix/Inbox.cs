// Replacement of the Java library com.elnonix.messagecenter: the inbox, which fetches the messages from the stand-in
// message server and keeps what was read or deleted here, and each message parsed from its JSON.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Android.OS;
using Android.Runtime;
using Java.Util;
using JsonValue = com.elnonix.json.JsonValue;
using Long = Java.Lang.Long;

namespace com.elnonix.messagecenter {
	class Inbox {
		internal readonly HashSet<string> read = new ();
		internal readonly HashSet<string> deleted = new ();
		List<Message> messages = new ();

		internal event Action? changed;

		// False when the server's list cannot be read.
		public bool fetchMessages ()
		{
			try {
				using var list = JsonDocument.Parse (Stubs.MessageServer.Fetch ());
				messages = list.RootElement.EnumerateArray ().Select (json => new Message (this, json.Clone ())).ToList ();
			} catch (Exception e) when (e is JsonException or InvalidOperationException or KeyNotFoundException or FormatException) {
				return false;
			}
			changed?.Invoke ();
			return true;
		}

		public Message? getMessage (string? messageId) => messages.Find (m => m.getMessageId () == messageId);

		// The messages that are not deleted and that the predicate (if any) applies to, in their order.
		internal List<Message> getMessages (object? predicate)
		{
			var list = messages.Where (m => !m.isDeleted () && (predicate == null || (bool) JavaSide.Call (predicate, "apply", "(Ljava/lang/Object;)Z", m)!)).ToList ();
			list.Sort ((a, b) => a.compareTo (b));
			return list;
		}

		internal void delete (string messageId)
		{
			deleted.Add (messageId);
			changed?.Invoke ();
		}
	}

	class Message {
		readonly Inbox inbox;
		readonly JsonElement json;
		readonly string messageId;
		readonly long sent;
		readonly long? expiry;

		internal Message (Inbox inbox, JsonElement json)
		{
			this.inbox = inbox;
			this.json = json;
			messageId = json.GetProperty ("messageId").GetString () ?? throw new FormatException ("A message needs its messageId.");
			sent = Millis ("sentDate") ?? throw new FormatException ("A message needs its sentDate.");
			expiry = Millis ("expirationDate");
		}

		long? Millis (string key) => Text (key) is string date ? DateTimeOffset.Parse (date, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).ToUnixTimeMilliseconds () : null;

		string? Text (string key) => json.TryGetProperty (key, out var value) && value.ValueKind != JsonValueKind.Null ? value.GetString () : null;

		public string getMessageId () => messageId;

		public string? getTitle () => Text ("title");

		public string? getMessageUrl () => Text ("messageUrl");

		public string? getMessageBodyUrl () => Text ("messageBodyUrl");

		public string? getMessageReadUrl () => Text ("messageReadUrl");

		public string? getListIconUrl () => Text ("listIconUrl");

		public Date getSentDate () => new Date (sent);

		public long getSentDateMS () => sent;

		public Date? getExpirationDate () => expiry is long ms ? new Date (ms) : null;

		public Long? getExpirationDateMS () => expiry is long ms ? new Long (ms) : null;

		public bool isExpired () => expiry <= DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		public Dictionary<string, string> getExtrasMap () =>
			json.TryGetProperty ("extras", out var extras) ? extras.EnumerateObject ().ToDictionary (p => p.Name, p => p.Value.ToString ()) : new ();

		public Bundle getExtras ()
		{
			var bundle = new Bundle ();
			foreach (var (key, value) in getExtrasMap ())
				bundle.PutString (key, value);
			return bundle;
		}

		public JsonValue getRawMessageJson () => new JsonValue (json.GetRawText ());

		public bool isRead () => inbox.read.Contains (messageId);

		public void markRead () => inbox.read.Add (messageId);

		public void markUnread () => inbox.read.Remove (messageId);

		public bool isDeleted () => inbox.deleted.Contains (messageId);

		public void delete () => inbox.delete (messageId);

		// Newest first; messages sent at the same time by their ids.
		public int compareTo (Message another) => sent != another.sent ? another.sent.CompareTo (sent) : string.CompareOrdinal (messageId, another.messageId);

		public int compareTo (object another) => compareTo ((Message) another);
	}
}

namespace com.elnonix.json {
	class JsonValue {
		readonly string json;

		internal JsonValue (string json) => this.json = json;

		public override string ToString () => json;
	}
}
