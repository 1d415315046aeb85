using System.Collections.Generic;
using Android.Content;
using AndroidX.Fragment.App;
using ElnoNix;
using ElnoNix.MessageCenter;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace PelroFen.Android.MessageCenter.Tests {
	// The Java side is global state: every test class is in this one collection.
	[CollectionDefinition (Name)]
	public class JavaSide {
		public const string Name = "Java side";
	}

	// An app's activity: it keeps the intents that the library launches.
	class Activity : FragmentActivity {
		public readonly List<Intent> Started = new ();

		public override void StartActivity (Intent? intent) => Started.Add (intent!);

		public MessageCenterClass Component () => new MessageCenterClass (this, null, null, null);

		public T Show<T> (T fragment) where T : Fragment
		{
			SupportFragmentManager.BeginTransaction ().Add (1, fragment).CommitNow ();
			return fragment;
		}
	}

	// An app's predicate: messages whose title starts with a text.
	class TitlePredicate : Java.Lang.Object, IPredicate {
		readonly string prefix;

		public TitlePredicate (string prefix) => this.prefix = prefix;

		public bool Apply (Java.Lang.Object? value) => ((Message) value!).Title.StartsWith (prefix);
	}
}
