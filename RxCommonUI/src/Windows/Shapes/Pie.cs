using System;
using System.Windows;
using System.Security;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Runtime.InteropServices;

namespace Valletra.WPF.Windows.Shapes
{
//------------------------------------------------------
//
//  Public Methods
//
//------------------------------------------------------
#region Public Methods

/// <summary>
/// Renders a pie on the screen.
/// </summary>
public sealed class Pie : Shape
{
//------------------------------------------------------
//
//  Constructors
//
//------------------------------------------------------
#region Constructors

//static constructor needed to attach handlers to base class properties
static Pie()
{
    // Defaults Stretch to Fill for this type only, so a pie with no Stretch set fills the whole
    // arranged rectangle instead of using the base Shape default.
    StretchProperty.OverrideMetadata(typeof(Pie), new FrameworkPropertyMetadata(Stretch.Fill));
}

#endregion Constructors

//------------------------------------------------------
//
//  Public Properties
//
//------------------------------------------------------
#region Public Properties

public static readonly DependencyProperty SweepDirectionProperty = DependencyProperty.Register("SweepDirection", typeof(SweepDirection), typeof(Pie), 
    new FrameworkPropertyMetadata(SweepDirection.Clockwise,
        FrameworkPropertyMetadataOptions.AffectsRender));
    /// <summary>
    /// SweepDirection specifies how the pie is swept when generating its geometry
    /// </summary>
    public SweepDirection SweepDirection
    {
        get
        {
            return (SweepDirection) GetValue(SweepDirectionProperty);
        }
        set
        {
            SetValue(SweepDirectionProperty, value);
        }
    }
    /// <summary>
    ///     Transform to apply to the Geometry/RenderedGeometry.
    /// </summary>
    public override System.Windows.Media.Transform GeometryTransform
    {
        get
        {
            return Transform.Identity;
        }
    }
    /// <summary>
    ///     Returns the Geometry, possibly with style-implied transformations.
    ///     These include FlowDirection and Stretch. The RenderedGeometry should
    ///     be used when filling the object and the DefiningGeometry used
    ///     for hit-testing, layout calculations and bounds calculation. 
    /// </summary>
    /// <remarks>
    /// Important note to control authors.  If you are overriding OnRender
    /// you need to use DefiningGeometry/RenderedGeometry instead of Data and
    /// GeometryTransform. If you are overriding MeasureOverride/ArrangeOverride 
    /// or OnRender, use DefiningGeometry instead of Data
    /// </remarks>
    public override Geometry RenderedGeometry
    {
        get 
        {
            return DefiningGeometry;
        }
    }
    /// <summary>
    /// StartAngle specifies the angle where the pie slice begins
    /// </summary>
    public static readonly DependencyProperty StartAngleProperty = DependencyProperty.Register("StartAngle", typeof(double), typeof(Pie), 
    new FrameworkPropertyMetadata(0.0,
        FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    /// <summary>
    /// Degrees measured from the positive X axis of the bounding ellipse. Because Y grows downward
    /// on screen, 90 points straight down.
    /// </summary>
    public double StartAngle
    {
        get
        {
            return (double) GetValue(StartAngleProperty);
        }
        set
        {
            SetValue(StartAngleProperty, value);
        }
    }

    /// <summary>
    /// Fraction of a full turn to sweep. Values at or below 0 draw nothing, and values at or above
    /// 1 draw a full ellipse, so out-of-range input is clamped by DefiningGeometry rather than
    /// rejected.
    /// </summary>
    public static readonly DependencyProperty SliceProperty = DependencyProperty.Register("Slice", typeof(double), typeof(Pie), 
    new FrameworkPropertyMetadata(1.0,
        FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    /// <summary>
    /// Slice specifies how much of the pie to draw. Must be a number between 0 and 1.
    /// </summary>
    public double Slice
    {
        get
        {
            return (double) GetValue(SliceProperty);
        }
        set
        {
            SetValue(SliceProperty, value);
        }
    }

    #endregion Public Properties

    //------------------------------------------------------
    //
    //  Protected Methods
    //
    //------------------------------------------------------
    #region Protected Methods

    protected override Size MeasureOverride(Size constraint)
    {
        if (Stretch == Stretch.UniformToFill)
        {
            //
            // Stretch == UniformToFill requires special measure behavior
            // We measure the shape as a square whose side is Max(c.w, c.h).
            // This is a HACK to accommodate VisualBrush, which
            // passes (0,0) to all its children to compute the shape's intrinsic size.
            // Without special-casing UniformToFill, the Ellipse returns (0,0) --
            // the size of its Stroke.
            // The VisualBrush then proceeds to scale the content to be very
            // large (it's being stretched from (0,0) size).
            //
            // We can't fix the problem by passing (Inf, Inf)' this would break clipping.
            // We get (0, 0) from the VisualBrush because it passes (0,0) to the tile's
            // layout root, which in turn passes (0,0) on to us.  The root would not help
            // us even if it wanted to, because it doesn't know that the tile's size will
            // be specified later by the VisualBrush.
            //
            double width = constraint.Width, height = constraint.Height;

            // With no bound in either direction there is no size to grow to, so fall back to the
            // stroke-only natural size.
            if (Double.IsInfinity(width) && Double.IsInfinity(height))
            {
                return GetNaturalSize();
            }
            else
            {
                // When only one side is unbounded, Min picks the finite one, so the square never
                // becomes infinite.
                if (Double.IsInfinity(width) || Double.IsInfinity(height))
                {
                    width = Math.Min(width, height);
                }
                else
                {
                    // With both sides finite, the larger side is used. For example, a 100x40
                    // constraint measures as 100x100, which fills and may be clipped.
                    width = Math.Max(width, height);
                }
                return new Size(width, width);
            }
        }
        else
        {
            return GetNaturalSize();
        }
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        double strokeThickness = GetStrokeThickness();
        double strokeThicknessOffset = strokeThickness / 2;

        // Insets by half the stroke on each side so the stroke stays inside finalSize. For
        // example, 100x60 with a stroke of 4 gives a rect at (2,2) of size 96x56. Max(0, ...)
        // keeps a stroke wider than the space from producing a negative size.
        _rect = new Rect(strokeThicknessOffset, strokeThicknessOffset, Math.Max(0.0, finalSize.Width - strokeThickness), Math.Max(0.0, finalSize.Height - strokeThickness));

        switch (Stretch)
        {
        case Stretch.None:
            // Stretch.None gives a zero-size rect, which is not Rect.Empty, so OnRender still
            // draws. DefiningGeometry then builds an arc with zero radius.
            _rect.Width = _rect.Height = 0.0;
            break;
            
        case Stretch.Uniform:
            // Uniform shrinks to the shorter side, so the pie stays circular and fits inside
            // finalSize, anchored at the top-left.
            if (_rect.Width > _rect.Height)
            {
                _rect.Width = _rect.Height;
            }
            else 
            {
                _rect.Height = _rect.Width;
            }
            break;
        
        case Stretch.UniformToFill:
            // UniformToFill grows to the longer side, so the circle may overflow finalSize along
            // one axis.
            if (_rect.Width < _rect.Height)
            {
                _rect.Width = _rect.Height;
            }
            else
            {
                _rect.Height = _rect.Width;
            }
            break;
        }
        // while the framework will reset on Enter/Leave auto changes
        // manual changes (for instance to the StrokeThickness) will not be cleared
        ResetRenderedGeometry();
        // Returns finalSize unchanged even when _rect was made square, so layout reserves the full
        // slot.
        return finalSize;
    }

    protected override Geometry DefiningGeometry
    {
        get 
        {
			double slice = Slice;
            // Until the first arrange, _rect is Rect.Empty, so nothing is drawn before layout. A
            // slice at or below zero also yields an empty geometry.
            if (_rect.IsEmpty || slice <= 0.0)
				return Geometry.Empty;

            // A full turn would put start and end on the same point, and an ArcSegment between
            // equal points draws nothing. So the whole ellipse is returned instead.
            if (slice >= 1.0)
                return new EllipseGeometry(_rect);

            // The end angle is mirrored for counter-clockwise sweeps so that it matches the
            // ArcSegment sweep direction set below. For example, start 0 with slice 0.25 ends at
            // 90 when clockwise and at -90 when counter-clockwise.
            double multiplier = SweepDirection == SweepDirection.Clockwise ? 1.0 : -1.0;
            double angle = StartAngle;
			Point  start;
			Point  end;
 
			start = PointOfRadialIntersection(_rect, angle);
			end   = PointOfRadialIntersection(_rect, angle + multiplier * slice * 360);

			PathSegmentCollection segs = new PathSegmentCollection();
			// The figure starts at the centre, so this is the radial edge out to the rim. The
			// closed figure then draws the second radial edge back to the centre.
			segs.Add(new LineSegment(start, true));

			ArcSegment         arc;
			arc                = new ArcSegment();
			arc.Point          = end;
			arc.Size           = new Size((_rect.Width / 2.0), (_rect.Height / 2.0));
			// Above half a turn, the arc between the same two points must take the long way round.
			// Without this flag a 0.75 slice would render as 0.25.
			arc.IsLargeArc     = (slice > 0.5);
			arc.SweepDirection = SweepDirection;
			segs.Add(arc);

			PathFigureCollection figs = new PathFigureCollection();

			figs.Add(new PathFigure(
			              new Point(_rect.Left + _rect.Width / 2.0, _rect.Top + _rect.Height / 2.0),
			              segs, true));

			return new PathGeometry(figs);
        }
    }

	protected override void OnRender(DrawingContext drawingContext) 
	{
        if (!_rect.IsEmpty)
        {
            // this pen is used only to get the correct geometry bounds

            Pen pen = GetPen();

            // Fill may be null, and the pen is null when there is no stroke. In both cases that
            // part is simply not drawn.
            drawingContext.DrawGeometry(Fill, pen, RenderedGeometry);
        }
	}

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        if (e.Property == StrokeProperty ||
            e.Property == StrokeThicknessProperty ||
            e.Property == StrokeStartLineCapProperty ||
            e.Property == StrokeEndLineCapProperty ||
            e.Property == StrokeDashCapProperty ||
            e.Property == StrokeLineJoinProperty ||
            e.Property == StrokeMiterLimitProperty ||
            e.Property == StrokeDashOffsetProperty ||
            e.Property == StrokeDashArrayProperty)
        {
            _pen = null;
        }
    }

     #endregion Protected Methods

    //------------------------------------------------------
    //
    //  Internal Methods
    //
    //------------------------------------------------------

    #region Internal Methods
    
	internal void CacheDefiningGeometry()
	{
		double halfStrokeThickness = GetStrokeThickness() / 2.0;
		// Resets to a zero-size rect offset by half the stroke. It is not Rect.Empty, so rendering
		// stays enabled.
		_rect = new Rect(halfStrokeThickness, halfStrokeThickness, 0.0, 0.0);
	}

    // returns a size that enables the geometry to be stroked within it
    internal Size GetNaturalSize()
    {
        double strokeThickness = GetStrokeThickness();
        return new Size(strokeThickness, strokeThickness);
    }

    internal bool SizeIsInvalidOrEmpty(Size size)
    {
        return IsNaN(size.Width) || IsNaN(size.Height) || size.IsEmpty;
    }

    internal static bool IsNaN(double value)
    {
        NanUnion t = new NanUnion();
        t.DoubleValue = value;

        // NaN means every exponent bit is set and the significand is non-zero, with either sign
        // bit. Infinity has a zero significand, so it is excluded.
        ulong exp = t.UintValue & 0xfff0000000000000;
        ulong sig = t.UintValue & 0x000fffffffffffff;

        return (exp == 0x7ff0000000000000 || exp == 0xfff0000000000000) && 
            (sig != 0);
    }

    internal bool IsPenNoOp
    {
        get
        {
            double strokeThickness = StrokeThickness;

            // A null brush, a NaN thickness or a zero thickness all mean no visible stroke. Layout
            // then treats the thickness as 0.
            return Stroke == null ||
                IsNaN(strokeThickness) ||
                AreVirtuallyEqual(0.0, strokeThickness);
        }
    }

    internal static bool AreVirtuallyEqual(double value1, double value2)
    {
        if (Double.IsPositiveInfinity(value1))
            return Double.IsPositiveInfinity(value2);

        if (Double.IsNegativeInfinity(value1))
            return Double.IsNegativeInfinity(value2);

        if (IsNaN(value1))
            return IsNaN(value2);

        // this computes the same result as the windows Math::Eps function
        // this method is being used instead of the Epsilon methods because Epsilon is far stricter than how Windows works and as such
        //  leads to inconsistencies between how WPF calculates equality and how the rest of windows calculates equality
        double delta     = value1 - value2;
        // The added 10.0 sets a floor on the tolerance near zero. For example, comparing 0 with 0
        // allows a difference of up to 1e-14.
        double magnitude = Math.Abs(value1) + Math.Abs(value2) + 10.0;
        double eps       = magnitude * 1.0e-15;
        
        return -eps < delta && eps > delta;
    }

    internal double GetStrokeThickness()
    {
        if (IsPenNoOp)
        {
            return 0.0;
        }
        else
        {
            // Negative thicknesses are used by their magnitude.
            return Math.Abs(StrokeThickness);
        }
    }

    internal Pen GetPen()
    {
        // Don't waste time creating a pen you won't use
        if (IsPenNoOp)
        {
            return null;
        }

        // The pen is built once and cached. Changes to Stroke or the Stroke* properties clear the
        // cache so that it is rebuilt here.
        if (_pen == null)
        {
            double thickness = 0.0;
            double strokeThickness = this.StrokeThickness;
            thickness = Math.Abs(strokeThickness);

            _pen = new Pen();
            _pen.Thickness = thickness;
            _pen.Brush = this.Stroke;

            // Important: Only copy StrokeStartLineCap as it's the only
            // property that the default ctor doesn't initialize
            // from the default values on the corresponding PenLineCap properties.
            _pen.StartLineCap = StrokeStartLineCap;

            // All the other properties will be set from their defaults on the PenLineCap,
            // or from the corresponding CLR property here, if specified.
            _pen.EndLineCap = StrokeEndLineCap;
            _pen.DashCap    = StrokeDashCap;
            _pen.LineJoin   = StrokeLineJoin;
            _pen.MiterLimit = StrokeMiterLimit;

            double dashOffset = StrokeDashOffset;
            DoubleCollection dashes = StrokeDashArray;

            // A DashStyle is only set when a dash array or offset is present, so a plain stroke
            // keeps the Pen default of solid.
            if (dashes != null || dashOffset != 0.0)
            {
                _pen.DashStyle = new DashStyle(dashes, dashOffset);
            }
        }

        return _pen;
    }

    internal static bool IsDoubleFiniteNonNegative (object o)
    {
        double value = (double) o;

        return !Double.IsInfinity (value) && !IsNaN (value) && value >= 0;
    }

    internal static bool IsDoubleFinite(object o)
    {
        double value = (double)o;

        return !(Double.IsInfinity(value) || IsNaN(value));
    }

	internal static bool IsDoubleFiniteOrNaN (object o) 
	{
        double value = (double) o;

        return !Double.IsInfinity (value);
	}

    // calculates the size of this element after the stretch has been applied
    internal Size GetStretchedRenderSize(Stretch mode, double strokeThickness, Size availableSize, Rect geometryBounds)
    {
        Size renderSize;
        double xScale, yScale, dX, dY;

        GetStretchMetrics(mode, strokeThickness, availableSize, geometryBounds, out xScale, out yScale, out dX, out dY, out renderSize);

        return renderSize;
    }

    internal Size GetStretchedRenderSizeAndSetStretchMatrix(Stretch mode, double strokeThickness, Size availableSize, Rect geometryBounds)
    {
        Size renderSize;
        double xScale, yScale, dX, dY;

        GetStretchMetrics(mode, strokeThickness, availableSize, geometryBounds, out xScale, out yScale, out dX, out dY, out renderSize);

        _stretchMatrix = Matrix.Identity;
        // The scale is applied about the geometry origin, and the translate then shifts the result
        // by half the stroke.
        _stretchMatrix.ScaleAt(xScale, yScale, geometryBounds.Location.X, geometryBounds.Location.Y);
        _stretchMatrix.Translate(dX, dY);
        // The cached rendered geometry depends on _stretchMatrix, so it must be dropped whenever
        // the matrix changes.
        ResetRenderedGeometry();

        return renderSize;
    }

    internal void ResetRenderedGeometry()
    {
        _renderedGeometry = null;
    }

    internal void GetStretchMetrics(Stretch mode, double strokeThickness, Size availableSize, Rect geometryBounds, 
                                    out double xScale, out double yScale, out double dX, out double dY, out Size stretchedSize)
    {
        if (!geometryBounds.IsEmpty)
        {
            double left = strokeThickness / 2;
            bool disallowXorYScale = false;

            // Starts as the available space minus the stroke. The next step divides it by the
            // geometry size to get a scale factor.
            xScale = Math.Max(availableSize.Width - strokeThickness, 0.0);
            yScale = Math.Max(availableSize.Height - strokeThickness, 0.0);

            // Compute distance that the geometry is displaced by because of
            // the stroke.  This is used to set the offset component of the 
            // transformation matrices.
            dX = (left) - geometryBounds.Left;
            dY = (left) - geometryBounds.Top;

            // Compute the X, Y scale factors. 
            // Protect against divide by zero exceptions.
            if (geometryBounds.Width > xScale * Double.Epsilon)
            {
                xScale = xScale / geometryBounds.Width;
            }
            else
            {
                xScale = 1.0;
                disallowXorYScale = true;
            }

            if (geometryBounds.Height > yScale * Double.Epsilon)
            {
                yScale = yScale / geometryBounds.Height;
            }
            else
            {
                yScale = 1.0;
                disallowXorYScale = true;
            }

            if (mode != Stretch.Fill && !disallowXorYScale)
            {
                if (mode == Stretch.Uniform)
                {
                    if (yScale > xScale)
                    {
                        yScale = xScale;
                    }
                    else
                    {
                        xScale = yScale;
                    }
                }
                else if (xScale > yScale)
                {
                    yScale = xScale;
                }
                else
                {
                    xScale = yScale;
                }
            }

            stretchedSize = new Size((geometryBounds.Width * xScale) + strokeThickness, (geometryBounds.Height * yScale) + strokeThickness);
        }
        else
        {
            xScale = yScale = 1.0;
            dX = dY = 0.0;

            stretchedSize = new Size(0.0, 0.0);
        }
    }

    internal Rect GetDefiningGeometryBounds()
    {
        Geometry definingGeometry = DefiningGeometry; // Do not check for null, because Geometry is never null.
        return definingGeometry.Bounds;
    }

    internal void EnsureRenderedGeometry()
    {
        if (_renderedGeometry == null)
        {
            _renderedGeometry = DefiningGeometry;

            if (Stretch != Stretch.None)
            {
                // The clone is needed because geometry from DefiningGeometry may be frozen or
                // shared. If CloneCurrentValue hands back the same instance, Clone forces a
                // separate copy before the Transform is assigned.
                Geometry mutableRenderedGeometry = _renderedGeometry.CloneCurrentValue();

                if (Object.ReferenceEquals(_renderedGeometry, mutableRenderedGeometry))
                {
                    _renderedGeometry = mutableRenderedGeometry.Clone();
                }
                else
                {
                    _renderedGeometry = mutableRenderedGeometry;
                }

                Transform t = _renderedGeometry.Transform;

                // Any transform the geometry already carries is applied first, and the stretch is
                // applied after it.
                if (t == null || t == Transform.Identity)
                {
                    _renderedGeometry.Transform = new MatrixTransform(_stretchMatrix);
                }
                else
                {
                    _renderedGeometry.Transform = new MatrixTransform(t.Value * _stretchMatrix);
                }
            }
        }
    }

    public static Point PointOfRadialIntersection(Rect ellipseRect, double angle)
    {
        double   routWidth;
        double   routHeight;
        double   angleInRadians;

        routWidth  = ellipseRect.Width  / 2.0;
        routHeight = ellipseRect.Height / 2.0;

        angleInRadians = (angle * Math.PI) / 180.0;

        // This is a parametric ellipse point, not a true ray intersection. On a non-circular rect,
        // the point lies at the given parameter angle, not at the visual angle.
        return new Point(ellipseRect.Left + ellipseRect.Width / 2.0, ellipseRect.Top + ellipseRect.Height / 2.0) + new Vector(routWidth * Math.Cos(angleInRadians), routHeight * Math.Sin(angleInRadians));
    }
    #endregion
    //------------------------------------------------------
    //
    //  Private fields
    //
    //------------------------------------------------------

    #region Private Fields

    [StructLayout(LayoutKind.Explicit)]
    private struct NanUnion
    {
        [FieldOffset(0)] internal double     DoubleValue;
        [FieldOffset(0)] internal ulong      UintValue;
    }

    // this is used to temporarily hold the actually pen utilized during rendering
    // it is cached so that successive calls to DefiningGeometry don't balloon in cost
    private Pen            _pen; 

    /// <summary>
    /// Stays Empty until the first ArrangeOverride. OnRender and DefiningGeometry draw nothing
    /// while it is Empty.
    /// </summary>
    private Rect           _rect = Rect.Empty;

    // the matrix utitlized to stretch the rendered geometry.  In the event the rendered geometry 
    // itself is a MatrixTransform this should be utitilized in conjunction with that MatrixTransform
    private Matrix         _stretchMatrix = Matrix.Identity;

    private Geometry       _renderedGeometry = Geometry.Empty;

#endregion Private Fields
}

#endregion
}
