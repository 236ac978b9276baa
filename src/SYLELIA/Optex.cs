/*
 * A lock built from one integer and a semaphore: bit 0 of state marks the holder, and each further
 * step of Interrupt counts one blocked thread. Enter sets the bit and, if it was already set, adds
 * itself as a waiter and sleeps on the semaphore. Exit clears the bit and, while any waiter is
 * counted, removes one and releases the semaphore once. Enter and Exit must run on the same
 * thread, because they open and close one critical region.
 */
namespace Sylelia {
	using System;
	using System.Threading;
	public sealed partial class Optex : IDisposable {
		const int None = 0;
		const int Lock = 1;
		const int Interrupt = 2;
		int state = None;
		Semaphore semaphore = new Semaphore( initialCount: 0, maximumCount: 1 );

		public Optex() {
		}
		public void Enter() {
			Thread.BeginCriticalRegion();
			while( true ) {
				int temp = exchangeOr( ref state, Lock );
				if( ( temp & Lock ) == None ) break;
				// Example: with state 1 held, a second thread gets temp 1, moves state from 1 to 3
				// and blocks; if the CAS fails, the loop re-reads state instead of sleeping.
				if( compareExchange( ref state, temp, temp + Interrupt ) ) {
					semaphore.WaitOne();
				}
			}
		}
		public void Exit() {
			int changes;
			// With state 3, previous is 3 and state becomes 2, so changes is 2 and the loop below
			// moves state from 2 to 0.
			int previous = exchangeAnd( ref state, ~Lock );
			changes = previous & ~Lock;
			// One waiter fewer and one release, as long as a waiter is counted; a state changed
			// by another thread in between is taken up again.
			while( ( changes & ~Lock ) != None ) {
				if( compareExchange( ref state, changes, changes - Interrupt, out changes ) ) {
					semaphore.Release();
					break;
				}
			}
			Thread.EndCriticalRegion();
		}
		public void Dispose() {
			semaphore.Close();
		}
		static int exchangeAnd( ref int _address, int _value ) {
			int current;    // 直前の値
			int update = _address;

			do {
				current = update;
				// The AND is applied only if no other thread changed the value in between;
				// otherwise the loop retries with the value it found.
				update = Interlocked.CompareExchange( ref _address, current & _value, current );
			} while( current != update );

			return update;
		}
		static int exchangeOr( ref int _address, int _value ) {
			int current;
			int update = _address;

			do {
				current = update;
				update = Interlocked.CompareExchange( ref _address, current | _value, current );
			} while( current != update );

			return update;
		}
		static bool compareExchange( ref int _address, int _value, int _comparand ) {
			// The arguments read in reverse: _value is the expected value and _comparand is the
			// value stored.
			return Interlocked.CompareExchange( ref _address, _comparand, _value ) == _value;
		}
		static bool compareExchange( ref int _address, int _value, int _comparand, out int _result ) {
			_result = Interlocked.CompareExchange( ref _address, _comparand, _value );
			return _result == _value;
		}
	}
}
