// Stands in for Android.App.FragmentManager, FragmentTransaction and DialogFragment (Mono.Android): fragments
// follow their activity's state; transactions run on the UI thread, keep a back stack (ids as Android hands
// them out) and are undone when popped; retained fragments survive Recreate.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public enum FragmentTransit { FragmentFade = 4099 }

	[Flags]
	public enum PopBackStackFlags { Inclusive = 1 }

	public partial class FragmentManager : Java.Lang.Object
	{
		internal readonly Activity Activity;
		internal readonly List<Fragment> Added = new List<Fragment> ();
		readonly List<Fragment> active = new List<Fragment> ();
		readonly List<FragmentTransaction> pending = new List<FragmentTransaction> ();
		internal readonly List<FragmentTransaction> BackStack = new List<FragmentTransaction> ();
		readonly List<FragmentTransaction> indices = new List<FragmentTransaction> ();
		readonly Stack<int> availIndices = new Stack<int> ();
		internal Fragment.FState Max = Fragment.FState.Created;
		internal readonly Dictionary<Fragment, Bundle> SavedStates = new Dictionary<Fragment, Bundle> ();
		bool executing;

		internal FragmentManager (Activity activity) { Activity = activity; }

		public FragmentTransaction BeginTransaction () { return new FragmentTransaction (this); }

		public Fragment FindFragmentByTag (string tag)
		{
			if (tag == null) return null;
			for (int i = Added.Count - 1; i >= 0; i--) if (Added[i].Tag == tag) return Added[i];
			for (int i = active.Count - 1; i >= 0; i--) if (active[i].Tag == tag) return active[i];
			return null;
		}

		internal void Enqueue (FragmentTransaction t)
		{
			pending.Add (t);
			UiThread.Post (() => ExecutePendingTransactions ());
		}

		internal int AllocIndex (FragmentTransaction t)
		{
			if (availIndices.Count > 0) { int i = availIndices.Pop (); indices[i] = t; return i; }
			indices.Add (t); return indices.Count - 1;
		}

		void FreeIndex (int i) { indices[i] = null; availIndices.Push (i); }

		public bool ExecutePendingTransactions ()
		{
			if (executing) throw new Java.Lang.IllegalStateException ("Recursive entry to executePendingTransactions");
			bool did = false;
			executing = true;
			try {
				while (pending.Count > 0) {
					var t = pending[0]; pending.RemoveAt (0);
					t.Run (false);
					did = true;
				}
			} finally { executing = false; }
			return did;
		}

		internal void PopBackStack (int id, PopBackStackFlags flags) { UiThread.Post (() => PopBackStackImmediate (id, flags)); }

		public bool PopBackStackImmediate ()
		{
			ExecutePendingTransactions ();
			if (BackStack.Count == 0) return false;
			Pop (1);
			return true;
		}

		public bool PopBackStackImmediate (int id, PopBackStackFlags flags)
		{
			if (id < 0) throw new Java.Lang.IllegalArgumentException ("Bad id: " + id);
			ExecutePendingTransactions ();
			return PopTo (t => t.Index == id, flags);
		}

		bool PopTo (Func<FragmentTransaction, bool> match, PopBackStackFlags flags)
		{
			int at = BackStack.FindLastIndex (t => match (t));
			if (at < 0) return false;
			if ((flags & PopBackStackFlags.Inclusive) != 0) while (at > 0 && match (BackStack[at - 1])) at--;
			else at++;
			if (at >= BackStack.Count) return false;
			Pop (BackStack.Count - at);
			return true;
		}

		void Pop (int count)
		{
			for (int i = 0; i < count; i++) {
				var t = BackStack[BackStack.Count - 1];
				BackStack.RemoveAt (BackStack.Count - 1);
				t.Run (true);
				FreeIndex (t.Index);
			}
		}

		// ---- moving fragments ----
		internal void AddFragment (Fragment f)
		{
			if (Added.Contains (f)) throw new Java.Lang.IllegalStateException ("Fragment already added: " + f);
			f.Activity = Activity; f.FragmentManager = this;
			Added.Add (f);
			if (!active.Contains (f)) active.Add (f);
			if (f.HasMenu) Activity.DeviceMenuInvalid = true;
			MoveTo (f, Max);
		}

		internal void RemoveFragment (Fragment f, bool keep)
		{
			if (!Added.Remove (f)) return;
			if (f.HasMenu) Activity.DeviceMenuInvalid = true;
			MoveTo (f, keep ? Fragment.FState.Created : Fragment.FState.Initial);
			if (!keep) active.Remove (f);
		}

		internal void Forget (Fragment f) { active.Remove (f); }

		internal void MoveAll (Fragment.FState target)
		{
			if (target >= Fragment.FState.ActivityCreated) ExecutePendingTransactions ();
			Max = target;
			var list = target > Fragment.FState.Initial ? Added.ToList () : Added.AsEnumerable ().Reverse ().ToList ();
			foreach (var f in list) MoveTo (f, target);
			if (target == Fragment.FState.Initial) {
				foreach (var f in active.ToList ()) if (!Added.Contains (f)) MoveTo (f, target);
			}
		}

		Bundle Saved (Fragment f) { Bundle b; return SavedStates.TryGetValue (f, out b) ? b : null; }

		internal void MoveTo (Fragment f, Fragment.FState target)
		{
			if (target > Max) target = Max;
			var saved = Saved (f);
			while (f.LifeState < target) {
				switch (f.LifeState) {
				case Fragment.FState.Initial:
					f.Activity = Activity; f.FragmentManager = this;
					f.OnAttach (Activity);
					f.LifeState = Fragment.FState.Attached;
					break;
				case Fragment.FState.Attached:
					if (!f.RetainedCreated) f.OnCreate (saved);
					f.RetainedCreated = false;
					f.LifeState = Fragment.FState.Created;
					break;
				case Fragment.FState.Created:
					f.DoCreateView (saved);
					f.LifeState = Fragment.FState.ViewCreated;
					break;
				case Fragment.FState.ViewCreated:
					f.DoActivityCreated (saved);
					f.LifeState = Fragment.FState.ActivityCreated;
					break;
				case Fragment.FState.ActivityCreated:
					f.DoStart ();
					f.LifeState = Fragment.FState.Started;
					break;
				case Fragment.FState.Started:
					f.OnResume ();
					f.LifeState = Fragment.FState.Resumed;
					SavedStates.Remove (f);
					break;
				default:
					return;
				}
			}
			while (f.LifeState > target) {
				switch (f.LifeState) {
				case Fragment.FState.Resumed: f.OnPause (); f.LifeState = Fragment.FState.Started; break;
				case Fragment.FState.Started: f.DoStop (); f.LifeState = Fragment.FState.ActivityCreated; break;
				case Fragment.FState.ActivityCreated:
				case Fragment.FState.ViewCreated:
					f.DoDestroyView ();
					f.LifeState = Fragment.FState.Created;
					break;
				case Fragment.FState.Created:
					if (f.RetainInstance && Activity.IsChangingConfigurations) f.RetainedCreated = true;
					else f.OnDestroy ();
					f.LifeState = Fragment.FState.Attached;
					break;
				case Fragment.FState.Attached:
					f.OnDetach ();
					f.Activity = null;
					f.LifeState = Fragment.FState.Initial;
					break;
				default:
					return;
				}
			}
		}

		// Activity.OnSaveInstanceState: each fragment saves its state for the recreated activity.
		internal void SaveAll ()
		{
			foreach (var f in active) {
				var b = new Bundle ();
				f.OnSaveInstanceState (b);
				SavedStates[f] = b;
			}
		}

		// The recreated activity's fragments: retained ones move over, others are made anew from their class.
		internal void RestoreFrom (FragmentManager old)
		{
			var map = new Dictionary<Fragment, Fragment> ();
			Func<Fragment, Fragment> get = f => {
				Fragment n;
				if (map.TryGetValue (f, out n)) return n;
				n = f.RetainInstance ? f : (Fragment) Activator.CreateInstance (f.GetType (), true);
				if (n != f) { n.Arguments = f.Arguments; n.Tag = f.Tag; n.ContainerId = f.ContainerId; n.HasMenu = f.HasMenu; n.RetainInstance = f.RetainInstance; }
				var b = old.Saved (f); if (b != null) SavedStates[n] = b;
				map[f] = n;
				return n;
			};
			foreach (var f in old.active) { var n = get (f); if (!active.Contains (n)) active.Add (n); }
			foreach (var f in old.Added) { var n = get (f); n.Activity = Activity; n.FragmentManager = this; Added.Add (n); }
			foreach (var t in old.BackStack) { var c = t.CopyFor (this, get); BackStack.Add (c); while (indices.Count <= c.Index) indices.Add (null); indices[c.Index] = c; }
			for (int i = 0; i < indices.Count; i++) if (indices[i] == null) availIndices.Push (i);
			foreach (var f in Added.ToList ()) MoveTo (f, Max);
		}
	}

	public partial class FragmentTransaction : Java.Lang.Object
	{
		enum Cmd { Add, Remove }
		sealed class Op { public Cmd Cmd; public Fragment Fragment; public int Container; public string Tag; }

		readonly FragmentManager manager;
		readonly List<Op> ops = new List<Op> ();
		readonly List<Op> done = new List<Op> ();
		bool addToBackStack, committed;
		internal string Name;
		internal int Index = -1;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		FragmentTransaction Do (Cmd cmd, Fragment f, int container = 0, string tag = null)
		{
			if (f == null) throw new Java.Lang.NullPointerException ("fragment");
			if (cmd == Cmd.Add) f.FragmentManager = manager; // as Android's doAddOp does at once
			ops.Add (new Op { Cmd = cmd, Fragment = f, Container = container, Tag = tag });
			return this;
		}
		public FragmentTransaction Add (Fragment fragment, string tag) { return Do (Cmd.Add, fragment, 0, tag); }
		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) { return Do (Cmd.Add, fragment, containerViewId, tag); }
		public FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag)
		{
			ops.Add (new Op { Cmd = Cmd.Remove, Container = containerViewId });
			return Do (Cmd.Add, fragment, containerViewId, tag);
		}
		public FragmentTransaction Remove (Fragment fragment) { return Do (Cmd.Remove, fragment); }
		public FragmentTransaction AddToBackStack (string name) { addToBackStack = true; Name = name; return this; }
		/// <summary>
		/// The transition is ignored in this stub, and SetCustomAnimations below ignores its four
		/// animations too. Android's FragmentTransaction plays them when the transaction runs.
		/// </summary>
		public FragmentTransaction SetTransition (FragmentTransit transit) { return this; }
		public FragmentTransaction SetCustomAnimations (int enter, int exit, int popEnter, int popExit) { return this; }

		/// <summary>
		/// This stub has no saved-state check, so Commit and CommitAllowingStateLoss act the same.
		/// Android's commit throws IllegalStateException when called after the activity has saved
		/// its state.
		/// </summary>
		public int Commit ()
		{
			if (committed) throw new Java.Lang.IllegalStateException ("commit already called");
			committed = true;
			Index = addToBackStack ? manager.AllocIndex (this) : -1;
			manager.Enqueue (this);
			return Index;
		}
		public int CommitAllowingStateLoss () { return Commit (); }

		internal FragmentTransaction CopyFor (FragmentManager other, Func<Fragment, Fragment> map)
		{
			var t = new FragmentTransaction (other) { Name = Name, Index = Index, addToBackStack = true, committed = true };
			foreach (var o in done) t.done.Add (new Op { Cmd = o.Cmd, Fragment = map (o.Fragment), Container = o.Container, Tag = o.Tag });
			return t;
		}

		// Runs the operations, or undoes them in reverse when the back stack is popped.
		internal void Run (bool pop)
		{
			if (!pop) {
				foreach (var op in ops) {
					if (op.Cmd == Cmd.Remove && op.Fragment == null) {
						foreach (var old in manager.Added.Where (f => f.ContainerId == op.Container).Reverse ().ToList ()) {
							done.Add (new Op { Cmd = Cmd.Remove, Fragment = old, Container = old.ContainerId, Tag = old.Tag });
							manager.RemoveFragment (old, addToBackStack);
						}
						continue;
					}
					Apply (op.Cmd, op);
					done.Add (op);
				}
				if (addToBackStack) manager.BackStack.Add (this);
				else foreach (var op in done) if (op.Cmd == Cmd.Remove) manager.Forget (op.Fragment);
			} else {
				for (int i = done.Count - 1; i >= 0; i--) {
					var op = done[i];
					switch (op.Cmd) {
					case Cmd.Add: manager.RemoveFragment (op.Fragment, false); break;
					case Cmd.Remove: manager.AddFragment (op.Fragment); break;
					}
				}
			}
		}

		void Apply (Cmd cmd, Op op)
		{
			var f = op.Fragment;
			switch (cmd) {
			case Cmd.Add:
				if (op.Tag != null) {
					if (f.Tag != null && f.Tag != op.Tag) throw new Java.Lang.IllegalStateException ("Can't change tag of fragment " + f + ": was " + f.Tag + " now " + op.Tag);
					f.Tag = op.Tag;
				}
				if (op.Container != 0) f.ContainerId = op.Container;
				manager.AddFragment (f);
				break;
			case Cmd.Remove: manager.RemoveFragment (f, addToBackStack); break;
			}
		}
	}

	public partial class Fragment
	{
		internal bool RetainedCreated;
		public View View { get; internal set; }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }

		ViewGroup Container {
			get {
				if (ContainerId == 0) return null;
				var c = Activity.FindViewById (ContainerId) as ViewGroup;
				if (c == null) throw new Java.Lang.IllegalArgumentException ("No view found for id 0x" + ContainerId.ToString ("x") + " (" + Android.Views.ResourceLookup.Name ("Id", ContainerId) + ") for fragment " + GetType ().Name);
				return c;
			}
		}

		internal virtual void DoCreateView (Bundle saved)
		{
			var container = Container;
			View = OnCreateView (Activity.LayoutInflater, container, saved);
			if (View != null) {
				if (container != null) container.AddView (View);
			}
		}
		internal virtual void DoActivityCreated (Bundle saved) { OnActivityCreated (saved); }
		internal virtual void DoStart () { OnStart (); }
		internal virtual void DoStop () { OnStop (); }
		internal virtual void DoDestroyView ()
		{
			OnDestroyView ();
			if (View != null && View.Parent is ViewGroup) ((ViewGroup) View.Parent).RemoveView (View);
			View = null;
		}
		public override string ToString () { return GetType ().Name + "{" + (Tag ?? "") + "}"; }
	}

	public partial class DialogFragment : Fragment
	{
		bool cancelable = true;
		bool dismissed;

		public DialogFragment () { ShowsDialog = true; }

		public Dialog Dialog { get; private set; }
		internal bool ShowsDialog;
		public bool Cancelable {
			get { return cancelable; }
			set { cancelable = value; if (Dialog != null) Dialog.SetCancelable (value); }
		}

		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) { return new Dialog (Activity); }

		public virtual void Show (FragmentManager manager, string tag)
		{
			dismissed = false;
			var ft = manager.BeginTransaction ();
			ft.Add (this, tag);
			ft.Commit ();
		}

		public virtual int Show (FragmentTransaction transaction, string tag)
		{
			dismissed = false;
			transaction.Add (this, tag);
			backStackId = transaction.Commit ();
			return backStackId;
		}
		int backStackId = -1;

		public virtual void DismissAllowingStateLoss () { DismissInternal (); }

		void DismissInternal ()
		{
			if (dismissed) return;
			dismissed = true;
			if (Dialog != null) Dialog.Dismiss ();
			if (FragmentManager == null) return;
			if (backStackId >= 0) { FragmentManager.PopBackStack (backStackId, PopBackStackFlags.Inclusive); backStackId = -1; }
			else FragmentManager.BeginTransaction ().Remove (this).Commit ();
		}

		internal override void DoCreateView (Bundle saved)
		{
			if (ContainerId != 0) ShowsDialog = false;
			if (ShowsDialog) {
				Dialog = OnCreateDialog (saved);
				View = null;
				var v = OnCreateView (Dialog == null ? Activity.LayoutInflater : Dialog.LayoutInflater, null, saved);
				if (v != null) SetDialogView (v);
			} else base.DoCreateView (saved);
		}

		void SetDialogView (View v) { if (Dialog != null) Dialog.SetContentView (v); }

		internal override void DoActivityCreated (Bundle saved)
		{
			if (ShowsDialog && Dialog != null) {
				Dialog.OwnerActivity = Activity;
				Dialog.SetCancelable (cancelable);
				Dialog.DeviceDismissed += OnDialogDismissed;
			}
			OnActivityCreated (saved);
		}
		// the dialog went away (a button, back): the fragment removes itself, as DialogFragment.onDismiss does
		void OnDialogDismissed (object sender, EventArgs e) { if (!dismissed) DismissInternal (); }

		internal override void DoStart () { OnStart (); if (Dialog != null) { dismissed = false; Dialog.Show (); } }
		internal override void DoStop () { OnStop (); if (Dialog != null) Dialog.Hide (); }
		internal override void DoDestroyView ()
		{
			OnDestroyView ();
			if (Dialog != null) {
				var d = Dialog;
				d.DeviceDismissed -= OnDialogDismissed;
				dismissed = true;
				d.Dismiss ();
				Dialog = null;
			}
		}
	}

	public partial class Activity
	{
		FragmentManager fragmentManager;
		public FragmentManager FragmentManager {
			get {
				if (fragmentManager != null) return fragmentManager;
				// first asked for after the activity moved on (a dialog shown from a click): fragments follow its state
				fragmentManager = new FragmentManager (this);
				if (FragmentState (LifeState) > fragmentManager.Max) fragmentManager.Max = FragmentState (LifeState);
				return fragmentManager;
			}
		}
		internal FragmentManager DeviceFragmentManager { get { return fragmentManager; } }

		static Fragment.FState FragmentState (State s)
		{
			switch (s) {
			case State.Created: return Fragment.FState.ActivityCreated;
			case State.Started: case State.Paused: return Fragment.FState.Started;
			case State.Resumed: return Fragment.FState.Resumed;
			case State.Stopped: return Fragment.FState.ActivityCreated;
			default: return Fragment.FState.Initial;
			}
		}

		partial void FragmentsTo (State state) { if (fragmentManager != null) fragmentManager.MoveAll (FragmentState (state)); }
		partial void PopFragments (ref bool popped) { popped = fragmentManager != null && fragmentManager.PopBackStackImmediate (); }
		partial void RestoreFragments (Activity old) { if (old.fragmentManager != null) FragmentManager.RestoreFrom (old.fragmentManager); }
		internal void SaveFragments () { if (fragmentManager != null) fragmentManager.SaveAll (); }
	}
}
