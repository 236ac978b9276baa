/*
 * A first-in first-out queue of T kept in a linked list, with every access run under one Optex
 * through procLocked. Put appends and signals an auto-reset event. The Wait overloads loop: they
 * try to take the head under the lock, and if the queue is empty they block on that event until an
 * element arrives, the timeout passes or the cancel handle is set.
 */
namespace Sylelia {
	using System;
	using System.Collections.Generic;
	using System.Threading;

	public class TSQue<T> : IQueue<T> {
		readonly Optex optex;
		LinkedList<T> que;
		AutoResetEvent putEvent;

		delegate void Procedure();

		public TSQue() {
			optex = new Optex();
			que = new LinkedList<T>();
			putEvent = new AutoResetEvent( initialState: false );
		}

		public void Put( T _element ) {
			procLocked( delegate {
				que.AddLast( _element );
				bool ok = putEvent.Set();
			} );
		}
		public T Get() {
			// When the queue is empty, default(T) is returned, which cannot be told apart from a
			// stored default value.
			var outValue = default( T );
			procLocked( delegate {
				// 'que'にオブジェクトが存在する場合に
				if( que.First != null ) {
					// 'que'の先頭オブジェクトを'outValue'に代入して
					// 'que'の先頭オブジェクトを'que'から削除する
					outValue = que.First.Value;
					que.RemoveFirst();
				}
			} );
			// 'que'の先頭オブジェクトを返す
			return outValue;
		}
		public bool Wait( out T _element, int _timeout ) {
			bool outResult = false;
			var outValue = default( T );
			var clock = new Clock();
			clock.Reset( restart: true );
			while( true ) {
				procLocked( delegate {
					if( que.Count > 0 ) {
						if( que.First != null ) {
							outValue = que.First.Value;
							que.RemoveFirst();
							outResult = true;
						}
					}
				} );
				if( outResult ) break;
				// The event wakes only one waiter per Set, so others wait in slices of a tenth of
				// the timeout and try again; for example, 1000 gives slices of 100 until
				// clock.Elapsed reaches 1000.
				bool ok = putEvent.WaitOne( _timeout / 10, exitContext: false );
				uint elapsed = clock.Elapsed;
				if( elapsed >= _timeout ) {
					break;
				}
			}
			_element = outValue;
			return outResult;
		}
		public bool Wait( out T _element, WaitHandle _cancelEvent ) {
			bool outResult = false;
			var outValue = default( T );
			var handles = new WaitHandle[ 2 ];
			handles[ 0 ] = _cancelEvent;
			handles[ 1 ] = putEvent;
			while( true ) {
				procLocked( delegate {
					if( que.Count > 0 ) { // 'que'にオブジェクトが存在する場合に
						if( que.First != null ) {
							outValue = que.First.Value;	// 'que'の先頭オブジェクトを'outValue'に代入して
							que.RemoveFirst();			// 'que'の先頭オブジェクトを'que'から削除する
							outResult = true;			// 戻り値に成功を記録して
						}
					}
				} );
				if( outResult ) break;
				// Index 0 is the cancel handle, so cancelling returns false and leaves any queued
				// elements in place.
				if( WaitHandle.WaitAny( handles ) == 0 ) break;
			}
			_element = outValue;
			return outResult;
		}

		public T Head() {
			var outValue = default( T );
			procLocked( delegate {
				if( que.First != null ) {
					outValue = que.First.Value;
				}
			} );
			return outValue;
		}
		public bool IsEmpty() {
			bool outValue = false;
			procLocked( delegate {
				outValue = que.Count == 0;
			} );
			return outValue;
		}
		public bool Contains( T _element ) {
			bool ans = false;
			procLocked( delegate {
				ans = que.Contains( _element );
			} );
			return ans;
		}
		public void Clear() {
			procLocked( clearSub );
		}
		void procLocked( Procedure _procedure ) {
			// Because the delegate runs inside try, Exit runs even if it throws, and the lock is
			// released.
			try {
				optex.Enter();
				_procedure();
			} finally {
				optex.Exit();
			}
		}
		void clearSub() {
			que.Clear();
		}
	}
}
