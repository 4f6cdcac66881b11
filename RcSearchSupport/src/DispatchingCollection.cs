/*
 * Wraps a collection that raises change notifications so that every change to it, and every change
 * event it raises, runs on one WPF Dispatcher thread. Add, Clear and Remove called from another
 * thread are handed to the dispatcher with Invoke at Send priority, and the caller blocks until
 * the call has run there. The constructor subscribes to the wrapped collection's
 * CollectionChanged. OnCollectionChanged then raises the wrapper's own event on the dispatcher
 * thread. Count, Contains, CopyTo, IsReadOnly and enumeration pass straight through to the wrapped
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace Valletra.RCPlugin.RcSearchSupport
{
    /// <summary>
    /// Decorates an underlying ICollection[TItem]-derived collection, providing all the same methods but dispatching
    /// them in the same thread as the parameter Dispatcher object. Users should be aware that future operations will
    /// also be routed to the underlying collection via the designated Dispatcher, regardless of what thread performs
    /// those operations.
    /// </summary>
    /// <typeparam name="TCollection">Must be an ICollection&lt;T&gt;-derived collection. The
    /// members of the collection itself are of type TItem.</typeparam>
    public class DispatchingCollection<TCollection, TItem> : ICollection<TItem>, INotifyCollectionChanged where TCollection : ICollection<TItem>, INotifyCollectionChanged
    {
        /// <summary>
        /// The thread that owns this dispatcher runs every change and every re-raised change event;
        /// it is fixed for the wrapper's whole lifetime.
        /// </summary>
        private readonly Dispatcher _dispatcher;
        private readonly TCollection _underlyingCollection;

        public TCollection UnderlyingCollection
        {
            get { return _underlyingCollection; }
        }

        public Dispatcher Dispatcher
        {
            get { return _dispatcher; }
        }

        /// <summary>
        /// Both arguments are required. Nothing in the shown code removes the handler subscribed
        /// here, so the wrapped collection keeps this wrapper reachable for as long as the
        /// collection lives.
        /// </summary>
        public DispatchingCollection(TCollection underlyingCollection, Dispatcher dispatcher)
        {
            if (underlyingCollection == null)
                throw new ArgumentNullException("underlyingCollection");
            if (dispatcher == null)
                throw new ArgumentNullException("dispatcher");

            _underlyingCollection = underlyingCollection;
            _dispatcher = dispatcher;

            // Forward the CollectionChanged event
            ((INotifyCollectionChanged) _underlyingCollection).CollectionChanged +=
                (sender, e) => OnCollectionChanged(e);
        }

        #region ICollection<TItem> Members

        public void Add(TItem item)
        {
            // When called off the dispatcher thread, the method calls itself again through Invoke
            // and blocks until that call finishes. On the dispatcher thread CheckAccess is true,
            // so the second call reaches the wrapped collection's Add.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(DispatcherPriority.Send, new AddHandler(Add), item);
                return;
            }

            _underlyingCollection.Add(item);
        }

        /// <summary>
        /// These delegate types carry each method back into Invoke, so each one must match the
        /// signature of the method it wraps.
        /// </summary>
        private delegate void AddHandler(TItem item);

        public void Clear()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(DispatcherPriority.Send, new ClearHandler(Clear));
                return;
            }

            _underlyingCollection.Clear();
        }

        private delegate void ClearHandler();

        public int Count
        {
            get { return _underlyingCollection.Count; }
        }

        public bool Contains(TItem item)
        {
            return _underlyingCollection.Contains(item);
        }

        public void CopyTo(TItem[] array, int arrayIndex)
        {
            _underlyingCollection.CopyTo(array, arrayIndex);
        }

        public bool IsReadOnly
        {
            get { return _underlyingCollection.IsReadOnly; }
        }

        public bool Remove(TItem item)
        {
            // Invoke returns the marshaled Remove's bool as an object, and it is unboxed here, so
            // callers on any thread get the real result.
            if (!Dispatcher.CheckAccess())
                return (bool)Dispatcher.Invoke(DispatcherPriority.Send, new RemoveHandler(Remove), item);
            
            return _underlyingCollection.Remove(item);
        }

        private delegate bool RemoveHandler(TItem item);
        #endregion

        #region IEnumerable<TItem> Members

        public IEnumerator<TItem> GetEnumerator()
        {
            return _underlyingCollection.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((ICollection) _underlyingCollection).GetEnumerator();
        }

        #endregion

        #region INotifyCollectionChanged Members

        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            // The Synchronized accessors lock on this instance, so handlers added or removed from
            // different threads at the same time don't overwrite each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                collectionChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                collectionChanged -= value;
            }
        }

        private NotifyCollectionChangedEventHandler collectionChanged;

        private delegate void OnCollectionChangedHandler(NotifyCollectionChangedEventArgs e);

        /// <summary>
        /// The wrapped collection's handler calls this method on whichever thread changed that
        /// collection. Off the dispatcher thread the method calls itself again through Invoke, so
        /// subscribers always run on the dispatcher thread. Changes made through this wrapper are
        /// already marshaled, so they normally arrive here on that thread directly.
        /// </summary>
        private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (_dispatcher.CheckAccess())
            {
                // If no handler is attached, the event is dropped quietly.
                NotifyCollectionChangedEventHandler handler = collectionChanged;
                if (handler != null)
                    handler(this, e);
            }
            else
            {
                _dispatcher.Invoke(DispatcherPriority.Send, new OnCollectionChangedHandler(OnCollectionChanged), e);
            }
        }
        #endregion
    }
}
