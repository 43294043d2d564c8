using System;
using System.Collections;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// Runs a routine on the player loop and keeps the last value of type T it yields. onDone gets
	/// that value when the routine ends; Stop ends it early, without onDone.
	/// </summary>
	public class CoroutineTask<T>
	{
		private class Host : MonoBehaviour
		{
		}

		private static Host _host;

		private readonly IEnumerator _routine;
		private readonly Action<T> _onDone;
		private bool _stopped;
		private float _startTime;

		public object Coroutine { get; private set; }

		public bool Completed { get; private set; }

		public T Value { get; private set; }

		public float TimeCost { get; private set; }

		public CoroutineTask(IEnumerator routine) : this(routine, true, true, null)
		{
		}

		public CoroutineTask(IEnumerator routine, bool autoStart, bool catchException) : this(routine, autoStart, catchException, null)
		{
		}

		public CoroutineTask(IEnumerator routine, bool autoStart, bool catchException, Action<T> onDone)
		{
			_routine = routine;
			_onDone = onDone;
			if (_host == null) {
				_host = new GameObject("CoroutineTask").AddComponent<Host>();
			}
			Coroutine = _host.StartCoroutine(Run());
		}

		public void Stop()
		{
			_stopped = true;
		}

		private IEnumerator Run()
		{
			_startTime = Time.realtimeSinceStartup;
			while (!_stopped && _routine.MoveNext()) {
				var current = _routine.Current;
				if (current is T) {
					Value = (T)current;
				}
				yield return current;
			}
			Completed = !_stopped;
			TimeCost = Time.realtimeSinceStartup - _startTime;
			if (Completed && _onDone != null) {
				_onDone(Value);
			}
		}
	}
}
