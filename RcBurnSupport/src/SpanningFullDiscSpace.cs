/*
 * Holds numbered entries for the full discs of a spanning project; because it is an observable
 * collection, bound views update when the footer control rebuilds it.
 */
using System.Collections.ObjectModel;

namespace Valletra.RCPlugin.RcBurnSupport
{
    public class SpanningFullDisc
    {
        private int _DiscOrderToBurn = 0;

        public SpanningFullDisc(int discOrder)
        {
            _DiscOrderToBurn = discOrder;
        }

        public int DiscOrderToBurn
        {
            get { return _DiscOrderToBurn; }
            set { _DiscOrderToBurn = value; }
        }
    }

    public class SpanningFullDiscSpace : ObservableCollection<SpanningFullDisc>
    {
        /// <summary>
        /// The footer control lists at most this many full-disc entries and sets its "more" label
        /// beyond that.
        /// </summary>
        public const int MaxNumFullDiscDisplayed = 4;

        public SpanningFullDiscSpace()
            : base()
        {
        }
    }
}
