/*
 * Enumerates one object, or nothing when that object is null; WizardFrame uses it to report its
 * single logical child.
 */
using System.Collections.Generic;
using System.Collections;

namespace Valletra.WPF.Helpers
{
    public class SingleItemEnumerator : IEnumerator
    {
        #region Private Variables
        private object _Item;
        private int _Count;
        private int _Index;
        #endregion

        public SingleItemEnumerator(object item)
        {
            _Item = item;
            _Index = -1;
            if (item != null)
            {
                _Count = 1;
            }
            else
            {
                _Count = 0;
            }
        }

        #region IEnumerator Members

        public object Current
        {
            get
            {
                // Before the first MoveNext or after the end, Current returns null instead of
                // throwing.
                if (_Index != 0)
                {
                    return null;
                }

                return _Item;
            }
        }

        public bool MoveNext()
        {
            _Index++;

            // The index starts at -1, so for a non-null item the first call returns true and the
            // second false; for null the count is 0 and the first call already returns false.
            return _Index < _Count;
        }

        public void Reset()
        {
            _Index = -1;
        }

        #endregion
    }
}
