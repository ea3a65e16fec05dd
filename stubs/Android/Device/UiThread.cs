// Part of the device (stand-in for the Android main thread): one UI thread with a queue, and the wait
// until the queue, async-void operations and pending ThreadPool work are idle.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android
{
	internal static class UiThread
	{
		static readonly object gate = new object ();
		static readonly Queue<Action> queue = new Queue<Action> ();
		internal static Thread Thread;
		internal static int Operations;
		internal static int BaselineBusy;
		internal static Action<Exception> OnCrash;

		internal static bool IsCurrent { get { return Thread == null || Thread.CurrentThread == Thread; } }

		internal static void Reset ()
		{
			lock (gate) { queue.Clear (); Operations = 0; }
			// the fewest busy workers over a short while, so that a caller's work that is just ending is not
			// taken for the baseline (the app's own work would then look idle)
			BaselineBusy = BusyWorkers ();
			for (int i = 0; i < 20 && BaselineBusy > 0; i++) {
				Thread.Sleep (5);
				BaselineBusy = Math.Min (BaselineBusy, BusyWorkers ());
			}
		}

		internal static void Post (Action action)
		{
			lock (gate) { queue.Enqueue (action); Monitor.PulseAll (gate); }
		}

		internal static void Run (Action action)
		{
			if (IsCurrent) Execute (action); else Post (action);
		}

		static void Execute (Action action)
		{
			try { action (); } catch (Exception e) { if (OnCrash != null) OnCrash (e); else throw; }
		}

		static int BusyWorkers ()
		{
			int maxW, maxIo, availW, availIo;
			ThreadPool.GetMaxThreads (out maxW, out maxIo);
			ThreadPool.GetAvailableThreads (out availW, out availIo);
			return maxW - availW;
		}

		static bool BackgroundBusy ()
		{
			return Operations > 0 || ThreadPool.PendingWorkItemCount > 0 || BusyWorkers () > BaselineBusy;
		}

		// Runs queued work on the calling (UI) thread until nothing is left and background work has settled.
		internal static void RunUntilIdle (int timeoutMillis = 30000)
		{
			var deadline = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			int quiet = 0;
			while (DateTime.UtcNow < deadline) { // a deadline, for work that keeps posting itself again
				Action next = null;
				lock (gate) {
					if (queue.Count > 0) next = queue.Dequeue ();
				}
				if (next != null) { quiet = 0; Execute (next); continue; }
				if (BackgroundBusy ()) {
					quiet = 0;
					lock (gate) { if (queue.Count == 0) Monitor.Wait (gate, 5); }
					continue;
				}
				// settle: background work may post right as it finishes
				if (quiet < 3) {
					quiet++;
					lock (gate) { if (queue.Count == 0) Monitor.Wait (gate, 2); }
					continue;
				}
				return;
			}
		}
	}

	// The SynchronizationContext of the UI thread (Application.SynchronizationContext): posts go to the queue,
	// async void operations are counted so that the device waits for them.
	internal sealed class UiSynchronizationContext : SynchronizationContext
	{
		public override void Post (SendOrPostCallback d, object state) { UiThread.Post (() => d (state)); }
		public override void Send (SendOrPostCallback d, object state)
		{
			if (UiThread.IsCurrent) { d (state); return; }
			using (var done = new ManualResetEventSlim ()) {
				Exception error = null;
				UiThread.Post (() => { try { d (state); } catch (Exception e) { error = e; } finally { done.Set (); } });
				done.Wait ();
				if (error != null) throw error;
			}
		}
		public override void OperationStarted () { Interlocked.Increment (ref UiThread.Operations); }
		public override void OperationCompleted () { Interlocked.Decrement (ref UiThread.Operations); }
		public override SynchronizationContext CreateCopy () { return this; }
	}
}
