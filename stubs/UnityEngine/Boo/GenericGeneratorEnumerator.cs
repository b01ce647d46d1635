// Stand-in for the Boo runtime's Boo.Lang.GenericGeneratorEnumerator<T>: a generator's state machine,
// whose MoveNext sets the next state and the yielded value.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
    public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
    {
        protected int _state;
        protected T _current;

        public T Current { get { return _current; } }
        object IEnumerator.Current { get { return _current; } }

        public abstract bool MoveNext();

        protected bool Yield(int iState, T kValue)
        {
            _state = iState;
            _current = kValue;
            return true;
        }

        protected bool YieldDefault(int iState)
        {
            _state = iState;
            _current = default(T);
            return true;
        }

        public void Reset()
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
        }
    }
}
