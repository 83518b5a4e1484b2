using System.Windows;
using MouseMeter.Localization;

namespace MouseMeter.Example;

public partial class App : Application
{
    private void OnStartup(object sender, StartupEventArgs e)
    {
        // No configured language, so the system language is resolved as in the app.
        LocalizationManager.Current.SetLanguage(null);
        // The language is set before the window is built, so the window reads resolved texts from
        // the start.
        new MainWindow().Show();
    }
}
