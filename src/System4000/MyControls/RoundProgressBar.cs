using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace System4000.MyControls
{
    /// <summary>
    /// Round progress display of the KDF window: a ring that fills with the progress and shows the text of the step in its middle.
    /// </summary>
    public class RoundProgressBar : UserControl
    {
        public RoundProgress pgr_KdfProgress { get; } = new RoundProgress();

        public RoundProgressBar()
        {
            Content = pgr_KdfProgress;
        }
    }

    public class RoundProgress : RangeBase
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(RoundProgress),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsRender));

        static RoundProgress()
        {
            ValueProperty.OverrideMetadata(typeof(RoundProgress), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
            MaximumProperty.OverrideMetadata(typeof(RoundProgress), new FrameworkPropertyMetadata(100.0, FrameworkPropertyMetadataOptions.AffectsRender));
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            return new Size(100, 100);
        }

        protected override void OnRender(DrawingContext dc)
        {
            double thickness = 8;
            double radius = (Math.Min(ActualWidth, ActualHeight) - thickness) / 2;
            Point center = new Point(ActualWidth / 2, ActualHeight / 2);
            dc.DrawEllipse(null, new Pen(Brushes.LightGray, thickness), center, radius, radius);

            double range = Maximum - Minimum;
            double part = range > 0 ? Math.Max(0, Math.Min(1, (Value - Minimum) / range)) : 0;
            if (part >= 1)
            {
                dc.DrawEllipse(null, new Pen(Brushes.Green, thickness), center, radius, radius);
            }
            else if (part > 0)
            {
                double angle = part * 2 * Math.PI;
                Point start = new Point(center.X, center.Y - radius);
                Point end = new Point(center.X + radius * Math.Sin(angle), center.Y - radius * Math.Cos(angle));
                StreamGeometry arc = new StreamGeometry();
                using (StreamGeometryContext ctx = arc.Open())
                {
                    ctx.BeginFigure(start, false, false);
                    ctx.ArcTo(end, new Size(radius, radius), 0, part > 0.5, SweepDirection.Clockwise, true, false);
                }
                dc.DrawGeometry(null, new Pen(Brushes.Green, thickness), arc);
            }

            FormattedText text = new FormattedText(Text ?? string.Empty, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                new Typeface("Segoe UI"), 12, Brushes.Black, VisualTreeHelper.GetDpi(this).PixelsPerDip);
            dc.DrawText(text, new Point(center.X - text.Width / 2, center.Y - text.Height / 2));
        }
    }
}
