/*
 * Counts pointer moves over a 128 by 96 grid laid across the heat map, and after each move hands
 * the control a fresh copy of the counts. A language picked in the combo box goes to the shared
 * localization manager.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MouseMeter.Localization;

namespace MouseMeter.Example;

public partial class MainWindow : Window
{
    private readonly int[] _counts = new int[128 * 96];

    public MainWindow() => InitializeComponent();

    private void OnLanguageSelected(object sender, SelectionChangedEventArgs e)
    {
        if (((ComboBox)sender).SelectedValue is string code)
        {
            LocalizationManager.Current.SetLanguage(code);
        }
    }

    private void OnHeatMapMouseMove(object sender, MouseEventArgs e)
    {
        var position = e.GetPosition(HeatMap);
        // Scales the position to a grid cell and clamps it, so X equal to ActualWidth (which gives
        // 128) still lands in cell 127.
        var x = Math.Clamp((int)(position.X * 128 / HeatMap.ActualWidth), 0, 127);
        var y = Math.Clamp((int)(position.Y * 96 / HeatMap.ActualHeight), 0, 95);
        _counts[x + y * 128]++;

        // Values redraws only when it gets a new array.
        HeatMap.Values = (int[])_counts.Clone();
    }
}
