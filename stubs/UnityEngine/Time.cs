// Stand-in for the Unity engine: the game clock and the coroutines that it resumes.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Time {
		public static System.Single time { get; private set; }

		/// <summary>
		/// The engine loop's part: moves game time on by the given seconds, resuming each coroutine at
		/// the time its WaitForSeconds ends, earliest first.
		/// </summary>
		public static void Advance(System.Single seconds) {
			System.Single end = time + seconds;
			for (Coroutine next = Coroutine.Due(end); next != null; next = Coroutine.Due(end)) {
				time = System.Math.Max(time, next.resumeAt);
				next.Step();
			}
			time = end;
		}

		/// <summary>Starts a new play of the scene: time 0 and no coroutine pending.</summary>
		public static void Restart() {
			time = 0f;
			Coroutine.running.Clear();
		}
	}

	public sealed class WaitForSeconds {
		internal readonly System.Single seconds;

		public WaitForSeconds(System.Single seconds) {
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine {
		internal static readonly List<Coroutine> running = new List<Coroutine>();
		private readonly System.Collections.IEnumerator routine;
		internal System.Single resumeAt;

		private Coroutine(System.Collections.IEnumerator routine) {
			this.routine = routine;
		}

		internal static Coroutine Start(System.Collections.IEnumerator routine) {
			Coroutine coroutine = new Coroutine(routine);
			running.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		internal static Coroutine Due(System.Single end) {
			Coroutine earliest = null;
			foreach (Coroutine coroutine in running) {
				if (coroutine.resumeAt <= end && (earliest == null || coroutine.resumeAt < earliest.resumeAt)) {
					earliest = coroutine;
				}
			}
			return earliest;
		}

		internal void Step() {
			if (!routine.MoveNext()) {
				running.Remove(this);
				return;
			}
			// Only WaitForSeconds is stood in; anything else resumes at once.
			resumeAt = Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0f);
		}
	}
}
