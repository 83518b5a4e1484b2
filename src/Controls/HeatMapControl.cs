/*
 * Draws a 128-by-96 grid of counts as colored cells. Each cell is shaded from light to dark blue
 * by its logarithm relative to the largest count. If the array has the wrong length or no positive
 * count, a localized hint is drawn instead. While the control is loaded it listens for language
 * changes so the hint redraws in the new language.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using MouseMeter.Localization;

namespace MouseMeter.Controls;

public sealed class HeatMapControl : FrameworkElement
{
    public static readonly DependencyProperty ValuesProperty =
        DependencyProperty.Register(nameof(Values), typeof(int[]), typeof(HeatMapControl), new FrameworkPropertyMetadata(Array.Empty<int>(), FrameworkPropertyMetadataOptions.AffectsRender));

    public HeatMapControl()
    {
        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
    }

    public int[] Values
    {
        get => (int[])GetValue(ValuesProperty);
        set => SetValue(ValuesProperty, value);
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        base.OnRender(drawingContext);
        drawingContext.DrawRectangle(new SolidColorBrush(Color.FromRgb(239, 246, 249)), null, new Rect(RenderSize));

        var values = Values ?? Array.Empty<int>();
        if (values.Length != 128 * 96)
        {
            DrawEmptyHint(drawingContext);
            return;
        }

        var max = values.Max();
        if (max <= 0)
        {
            DrawEmptyHint(drawingContext);
            return;
        }

        var cellWidth = ActualWidth / 128d;
        var cellHeight = ActualHeight / 96d;
        // Log scaling keeps a few very large counts from washing out the rest. For example, with
        // max 99, logMax is ln 100, so a value of 9 gives ln 10 / ln 100 = 0.5.
        var logMax = Math.Log(1 + max);
        for (var y = 0; y < 96; y++)
        {
            for (var x = 0; x < 128; x++)
            {
                var value = values[x + y * 128];
                if (value <= 0)
                {
                    continue;
                }

                var factor = Math.Log(1 + value) / logMax;
                var color = InterpolateColor(Color.FromRgb(112, 205, 231), Color.FromRgb(8, 86, 132), factor);
                // Rounding the size up, with 0.2 extra, makes neighbouring cells overlap slightly
                // so fractional widths leave no hairline gaps.
                drawingContext.DrawRectangle(new SolidColorBrush(color), null, new Rect(x * cellWidth, y * cellHeight, Math.Ceiling(cellWidth + 0.2), Math.Ceiling(cellHeight + 0.2)));
            }
        }
    }

    private void DrawEmptyHint(DrawingContext drawingContext)
    {
        var text = new FormattedText(
            LocalizationManager.Current.Get("EmptyMapHint"),
            CultureInfo.CurrentUICulture,
            FlowDirection.LeftToRight,
            new Typeface("Segoe UI"),
            13,
            new SolidColorBrush(Color.FromRgb(97, 117, 132)),
            VisualTreeHelper.GetDpi(this).PixelsPerDip);

        // The 12-unit floor keeps the text on screen when the control is smaller than the text.
        drawingContext.DrawText(text, new Point(Math.Max(12, (ActualWidth - text.Width) / 2), Math.Max(12, (ActualHeight - text.Height) / 2)));
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        // Removing before adding keeps a single subscription if Loaded fires more than once.
        LocalizationManager.Current.LanguageChanged -= OnLanguageChanged;
        LocalizationManager.Current.LanguageChanged += OnLanguageChanged;
    }

    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        LocalizationManager.Current.LanguageChanged -= OnLanguageChanged;
    }

    private void OnLanguageChanged(object? sender, EventArgs e) => InvalidateVisual();

    private static Color InterpolateColor(Color start, Color end, double factor)
    {
        // The byte cast truncates. For example, factor 0.5 on red gives 112 + (8 - 112) * 0.5 =
        // 60.
        factor = Math.Clamp(factor, 0, 1);
        return Color.FromRgb(
            (byte)(start.R + ((end.R - start.R) * factor)),
            (byte)(start.G + ((end.G - start.G) * factor)),
            (byte)(start.B + ((end.B - start.B) * factor)));
    }
}
