/*
 * Lays its children out side by side in equal-width frames and shrinks each child with a scale
 * transform so that it still fits its frame when magnified. It animates a child up by
 * Magnification while the mouse is over it. ArrangeOverride computes each child's base scale into
 * _scaleList. The first time it sees a child, it also gives that child a TransformGroup whose
 * first entry is a ScaleTransform and hooks the child's mouse events. MagnifyChild later reads the
 * same list by child index and the same first transform, so hover scaling depends on arrange
 * having run.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Input;
using System.Windows.Documents;
using System.Collections.Generic;

namespace Valletra.WPF.Windows.Controls
{
    // GrowPanel: a Panel derived class that (in addition to simply arranging
    // multiple UIElement objects horizontally) increases the scale factor of
    // a child whenever the child gets the mouse.
    public class GrowPanel : Panel
    {
        #region Construction

        // constructor: set background to transparent so that we can detect
        // mouse events in whitespace above, below, and between children.
        public GrowPanel()
        {
            this.Background = Brushes.Transparent;
            // The list is filled only by ArrangeOverride, one entry per child in Children order.
            _scaleList = new List<double>();
        }

        #endregion

        #region Public Properties

        public double Magnification
        {
            get
            {
                return (double)GetValue(MagnificationProperty);
            }
            set
            {
                SetValue(MagnificationProperty, value);
            }
        }

        /// <summary>
        /// The default of 2.0 draws a hovered child at twice its arranged scale. ArrangeOverride
        /// divides the frame by this factor, so an enlarged child still fits the frame height.
        /// </summary>
        public static readonly DependencyProperty MagnificationProperty =
            DependencyProperty.Register("Magnification",
                                        typeof(double),
                                        typeof(GrowPanel),
                                        new UIPropertyMetadata(2.0));

        public int AnimationMilliseconds
        {
            get
            {
                return (int)GetValue(AnimationMillisecondsProperty);
            }
            set
            {
                SetValue(AnimationMillisecondsProperty, value);
            }
        }

        /// <summary>
        /// This is the hover grow and shrink duration. MagnifyChild animates only when it is above
        /// zero; otherwise it sets the scale at once. The default is 200.
        /// </summary>
        public static readonly DependencyProperty AnimationMillisecondsProperty =
            DependencyProperty.Register("AnimationMilliseconds",
                                        typeof(int),
                                        typeof(GrowPanel),
                                        new UIPropertyMetadata(200));

        public int ArrangeAnimationMilliseconds
        {
            get
            {
                return (int)GetValue(ArrangeAnimationMillisecondsProperty);
            }
            set
            {
                SetValue(ArrangeAnimationMillisecondsProperty, value);
            }
        }

        /// <summary>
        /// Used only the first time a child is arranged, to grow it from zero to its base scale.
        /// Later arrange passes always set the scale at once.
        /// </summary>
        public static readonly DependencyProperty ArrangeAnimationMillisecondsProperty =
        DependencyProperty.Register("ArrangeAnimationMilliseconds",
                                    typeof(int),
                                    typeof(GrowPanel),
                                    new UIPropertyMetadata(200));
        #endregion

        #region Events

        private void child_MouseEnter(object sender, MouseEventArgs e)
        {
            // sender is a child that ArrangeOverride subscribed; MagnifyChild ignores it if it is
            // no longer in Children.
            MagnifyChild(sender as UIElement, AnimationMilliseconds, true);
        }

        private void child_MouseLeave(object sender, MouseEventArgs e)
        {
            MagnifyChild(sender as UIElement, AnimationMilliseconds, false);
        }
        #endregion
        #region Protected Methods

        // Measure each child.
        // Return the desired size for this panel.
        protected override Size MeasureOverride(Size availableSize)
        {
            // Each child is measured with unlimited space and then scaled by Magnification.
            // maxHeight and maxChildWidth therefore already hold magnified sizes.
            Size desiredSize = new Size(0, 0);          // desired size for this panel
            Double totalWidth = 0;                      // total width of children
            Double maxHeight = 0;                       // maxHeight of all children
            Double maxChildWidth = 0;                   // maxWidth of all children
            Double scalarFactor = this.Magnification;   // multiplier to increase the size of an object when magnified
            Size infiniteSize = new Size(Double.PositiveInfinity,
                                         Double.PositiveInfinity);

            // measure each child
            foreach (UIElement child in this.Children)
            {
                child.Measure(infiniteSize);
                totalWidth += child.DesiredSize.Width;
                maxHeight = Math.Max(child.DesiredSize.Height * scalarFactor, maxHeight);
                maxChildWidth = Math.Max(child.DesiredSize.Width * scalarFactor, maxChildWidth);
            }

            // determine size for GrowPanel... if infinite, fix the width. If not, shrink to fit the data.
            if (Double.IsInfinity(availableSize.Width))
            {
                // With unlimited width, three children whose widest is 50 at Magnification 2 give
                // maxChildWidth 100, so the width is 100 * 2 * 3 = 600. If the height is also
                // unlimited, the Min yields maxHeight.
                desiredSize.Width = maxChildWidth * this.Magnification * ((double)this.Children.Count);
                desiredSize.Height = Math.Min(maxHeight, availableSize.Height);
            }
            else
            {
                // Example: available width 600, three children whose widest is 50, tallest 40,
                // Magnification 2. Then maxChildWidth is 100, the scale is 600 / 300 = 2,
                // maxHeight is 80, and the height is the smaller of the available height and 160.
                desiredSize.Width = availableSize.Width;

                // defines the 'average' scale factor
                Double scale = availableSize.Width / (this.Children.Count * maxChildWidth);
                // The totalWidth test avoids using the scale when there are no children or all
                // have zero width, because the division then gives infinity or NaN.
                desiredSize.Height = (totalWidth != 0) ? Math.Min(availableSize.Height, maxHeight * scale) : 0;
            }

            return desiredSize;
        }

        // Arrange (place) each child at specified location.
        // The children should not stick out of the specified boundaries.
        protected override Size ArrangeOverride(Size finalSize)
        {
            // An empty panel returns before the list is cleared.
            if (this.Children == null || this.Children.Count == 0)
            {
                return finalSize;
            }

            // calculate 'fat/skinny' of frames
            this._scaleList.Clear();
            // Every child gets an equal frame whatever its desired width. For example, width 600
            // with three children gives 200-wide frames at offsets 0, 200 and 400.
            double frameWidth = finalSize.Width / this.Children.Count;
            double offset = 0;

            for (int childCounter = 0; childCounter < this.Children.Count; childCounter++)
            {
                UIElement child = this.Children[childCounter];

                // What are the average scale values
                Double horzScale = (frameWidth / this.Magnification) / child.DesiredSize.Width;
                Double vertScale = (finalSize.Height / this.Magnification) / child.DesiredSize.Height;
                Double totalScale = Math.Min(horzScale, vertScale);
                // After Clear, inserting at childCounter keeps each list index equal to the
                // child's index in Children, which MagnifyChild relies on.
                this._scaleList.Insert(childCounter, totalScale);

                // calculate bounding rect for each frame (Rect)
                Double H_Framecenter = offset + (frameWidth / 2);                               // horizontal center
                // Each child is arranged at its desired size, centered in its frame. The scale
                // then works around that center, because the transform origin is set to the
                // middle.
                Double H_Startingborder = H_Framecenter - (child.DesiredSize.Width / 2.0);      // horizontal starting location
                Double V_Startingborder = (finalSize.Height / 2.0) - (child.DesiredSize.Height / 2.0);      // vertical starting location

                // _setUpChildren marks a child as already set up. Handlers and the
                // transform are therefore attached once per child, not on every arrange pass.
                if (!this._setUpChildren.Contains(child))     // if not yet set up by this panel
                {
                    this._setUpChildren.Add(child);
                    // center the object's transform origin
                    child.RenderTransformOrigin = new Point(0.5, 0.5);
                    // The ScaleTransform must be the group's first child, since both the branch
                    // that reuses the group and MagnifyChild read Children[0].
                    TransformGroup transform = new TransformGroup();
                    child.RenderTransform = transform;

                    // add mouse events for transform
                    child.MouseEnter += new MouseEventHandler(child_MouseEnter);
                    child.MouseLeave += new MouseEventHandler(child_MouseLeave);

                    if (ArrangeAnimationMilliseconds > 0)
                    {
                        // Starting at 0 makes a newly added child grow from nothing to its base
                        // scale. A DoubleAnimation given only a target value starts from the
                        // property's current value.
                        ScaleTransform scale = new ScaleTransform(0, 0);
                        transform.Children.Add(scale);

                        scale.BeginAnimation(ScaleTransform.ScaleXProperty,
                  new DoubleAnimation(
                                totalScale, TimeSpan.FromMilliseconds(this.ArrangeAnimationMilliseconds)));

                        scale.BeginAnimation(ScaleTransform.ScaleYProperty,
                  new DoubleAnimation(
                                totalScale, TimeSpan.FromMilliseconds(this.ArrangeAnimationMilliseconds)));
                    }
                    else
                    {
                        transform.Children.Add(new ScaleTransform(totalScale, totalScale));
                    }
                }
                else        // use existing
                {
                    TransformGroup transform = child.RenderTransform as TransformGroup;
                    ScaleTransform scale = transform.Children[0] as ScaleTransform;

                    // The animations must be cleared before ScaleX and ScaleY are set, because an
                    // animation, even a finished one, holds the property at its animated value.
                    // This also cancels a running hover magnification, so a new layout pass resets
                    // a hovered child to its base scale.
                    scale.BeginAnimation(ScaleTransform.ScaleXProperty, null);
                    scale.BeginAnimation(ScaleTransform.ScaleYProperty, null);

                    scale.ScaleX = totalScale;
                    scale.ScaleY = totalScale;
                }

                // position the object in its frame
                child.Arrange(new Rect(H_Startingborder, V_Startingborder, child.DesiredSize.Width, child.DesiredSize.Height));

                // offset for next child
                offset += frameWidth;
            }

            // Returning finalSize claims the whole area, including frames that the scaled children
            // do not fill.
            return finalSize;
        }

        #endregion

        #region Private Methods

        // Change child size.
        private void MagnifyChild(UIElement child, Double duration, bool magnify)
        {
            if (child != null)
            {
                // IndexOf also rejects a child that has been removed from the panel, whose mouse
                // handlers are still attached.
                int index = this.Children.IndexOf(child);

                if (index >= 0)
                {
                    TransformGroup transform = child.RenderTransform as TransformGroup;

                    if (transform != null)
                    {
                        ScaleTransform scale = transform.Children[0] as ScaleTransform;

                        if (scale != null)
                        {
                            double basescale = 1.0;

                            // Falls back to 1.0 when arrange has not yet stored a scale for this
                            // index.
                            if (index < this._scaleList.Count)
                            {
                                basescale = this._scaleList[index];
                            }

                            // Example: a base scale of 2 with Magnification 2 targets 4 on enter,
                            // and leave returns to 2.
                            basescale = magnify ? basescale * this.Magnification : basescale;

                            if (duration > 0)
                            {
                                scale.BeginAnimation(ScaleTransform.ScaleXProperty,
                              new DoubleAnimation(
                                        basescale, TimeSpan.FromMilliseconds(duration)));

                                scale.BeginAnimation(ScaleTransform.ScaleYProperty,
                              new DoubleAnimation(
                                        basescale, TimeSpan.FromMilliseconds(duration)));
                            }
                            else
                            {
                                // The running animations are cleared for the same reason as in
                                // ArrangeOverride, so the direct values take effect.
                                scale.BeginAnimation(ScaleTransform.ScaleXProperty, null);
                                scale.BeginAnimation(ScaleTransform.ScaleYProperty, null);

                                scale.ScaleX = basescale;
                                scale.ScaleY = basescale;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Private Members

        // store relative scale factors of frames so that the original 'fat/skinny'
        // property stays the same.
        private List<double> _scaleList;

        // children that have been given this panel's TransformGroup and mouse handlers
        private HashSet<UIElement> _setUpChildren = new HashSet<UIElement>();

        #endregion
    }
}
