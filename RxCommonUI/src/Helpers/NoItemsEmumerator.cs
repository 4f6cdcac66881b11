/*
 * An enumerator over an empty sequence: MoveNext always returns false, Reset does nothing, and
 * reading Current always throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Valletra.WPF.Helpers
{
    public class NoItemsEmumerator : IEnumerator
    {
        public object Current
        {
            get { throw new System.InvalidOperationException(); }
        }

        public bool MoveNext()
        {
            return false;
        }

        public void Reset()
        {
        }
    }
}
