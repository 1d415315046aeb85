// Stand-in for the AndroidX fragment host: an app's activity, its fragment manager, and the Java-side fragment
// lifecycle (created, view made, view created) that a commit runs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		global::androidx.fragment.app.Fragment JavaFragment => (global::androidx.fragment.app.Fragment) JavaSide.Get (Handle)!;

		public Bundle? Arguments {
			get => JavaFragment.getArguments ();
			set => JavaFragment.setArguments (value);
		}

		/// <summary>
		/// Returns the child manager even before the fragment is attached, whereas AndroidX throws
		/// IllegalStateException there.
		/// </summary>
		public FragmentManager ChildFragmentManager => JavaFragment.childFragmentManager;
	}

	public class FragmentActivity : Context {
		public FragmentActivity () => SupportFragmentManager = new FragmentManager (this);

		public FragmentManager SupportFragmentManager { get; }

		// The stand-in host's one setting: a large screen gives the message center two panes, as Android's layout folders would.
		public bool LargeScreen { get; set; }
	}

	public class FragmentManager {
		readonly List<(int Id, global::androidx.fragment.app.Fragment Fragment)> added = new ();
		Context? host;

		internal FragmentManager (Context? host) => this.host = host;

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		public IList<Fragment> Fragments =>
			added.Select (a => Java.Lang.Object.GetObject<Fragment> (JavaSide.HandleOf (a.Fragment), JniHandleOwnership.DoNotTransfer)!).ToList ();

		internal void Attach (Context context)
		{
			host = context;
			foreach (var (_, fragment) in added.ToList ())
				fragment.attach (context);
		}

		internal void Add (int containerViewId, global::androidx.fragment.app.Fragment fragment)
		{
			added.Add ((containerViewId, fragment));
			if (host != null)
				fragment.attach (host);
		}

		internal void Replace (int containerViewId, global::androidx.fragment.app.Fragment fragment)
		{
			added.RemoveAll (a => a.Id == containerViewId);
			Add (containerViewId, fragment);
		}
	}

	public class FragmentTransaction {
		readonly FragmentManager manager;
		readonly List<(int, global::androidx.fragment.app.Fragment)> adds = new ();

		internal FragmentTransaction (FragmentManager manager) => this.manager = manager;

		public FragmentTransaction Add (int containerViewId, Fragment fragment)
		{
			adds.Add ((containerViewId, (global::androidx.fragment.app.Fragment) JavaSide.Get (fragment.Handle)!));
			return this;
		}

		public void CommitNow ()
		{
			foreach (var (id, fragment) in adds)
				manager.Add (id, fragment);
		}
	}
}

namespace androidx.fragment.app {
	// Java side of androidx.fragment.app.Fragment.
	class Fragment {
		internal readonly AndroidX.Fragment.App.FragmentManager childFragmentManager = new (null);
		Bundle? arguments;
		Context? context;

		public Context? getContext () => context;

		public Bundle? getArguments () => arguments;

		public void setArguments (Bundle? args) => arguments = args;

		/// <summary>
		/// Runs only onCreate, an argument-free onCreateView and onViewCreated, as soon as the
		/// fragment is added to a manager with a host, then attaches children; AndroidX also calls
		/// onAttach and goes on through start and resume.
		/// </summary>
		internal void attach (Context host)
		{
			context = host;
			onCreate ();
			onViewCreated (onCreateView ());
			childFragmentManager.Attach (host);
		}

		protected virtual void onCreate ()
		{
		}

		protected virtual Android.Views.View? onCreateView () => null;

		protected virtual void onViewCreated (Android.Views.View? view)
		{
		}
	}
}
