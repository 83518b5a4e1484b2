/*
 * Tests the shared localization manager. Switching language changes texts, number formatting and
 * both process cultures, and raises the change events once for each real change. A language code
 * resolves to a supported language, else the system language, else English.
 */
using System.ComponentModel;
using System.Globalization;
using MouseMeter.Localization;

namespace MouseMeter.Tests;

// The singleton and the process culture are shared, so every test stays in this one class and never runs in parallel.
public sealed class LocalizationManagerTests
{
    private static LocalizationManager Manager => LocalizationManager.Current;

    [Fact]
    public void SetLanguage_SwitchesTextsCultureAndNotifiesOnce()
    {
        Manager.SetLanguage("en");
        List<string?> properties = [];
        var languageChanges = 0;
        PropertyChangedEventHandler onPropertyChanged = (_, e) => properties.Add(e.PropertyName);
        EventHandler onLanguageChanged = (_, _) => languageChanges++;
        Manager.PropertyChanged += onPropertyChanged;
        Manager.LanguageChanged += onLanguageChanged;
        try
        {
            // Padding is trimmed and upper case lowered, so this switches to German.
            Manager.SetLanguage(" DE ");

            Assert.Equal("de", Manager.LanguageCode);
            Assert.Equal("Sprache", Manager["Language"]);
            Assert.Equal("Karte leeren", Manager.Get("ClearMap"));
            Assert.Equal("de-DE", CultureInfo.CurrentCulture.Name);
            Assert.Equal("de-DE", CultureInfo.CurrentUICulture.Name);
            // Indexer bindings are refreshed through the "Item[]" name, ahead of LanguageCode.
            Assert.Equal(["Item[]", "LanguageCode"], properties);
            Assert.Equal(1, languageChanges);

            // Setting the language that is already active raises no events, so both counts stay as
            // they were.
            Manager.SetLanguage("de");

            Assert.Equal(2, properties.Count);
            Assert.Equal(1, languageChanges);
        }
        finally
        {
            Manager.PropertyChanged -= onPropertyChanged;
            Manager.LanguageChanged -= onLanguageChanged;
        }
    }

    [Fact]
    public void ResolveLanguageCode_TakesSupportedCodeElseSystemLanguageElseEnglish()
    {
        // A blank, null or unsupported code falls back to the system language, which is French
        // here.
        CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("fr-FR");
        Assert.Equal("pl", LocalizationManager.ResolveLanguageCode(" PL\t"));
        Assert.Equal("fr", LocalizationManager.ResolveLanguageCode(null));
        Assert.Equal("fr", LocalizationManager.ResolveLanguageCode("  "));
        Assert.Equal("fr", LocalizationManager.ResolveLanguageCode("ja"));

        // The system language is now also unsupported, so the fallback is English.
        CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("ja-JP");
        Assert.Equal("en", LocalizationManager.ResolveLanguageCode("xx"));
    }

    [Fact]
    public void Get_ReturnsTheKeyItselfWhenNoLanguageKnowsIt()
    {
        // A key that no language knows, Italian included, comes back unchanged from both Get and
        // the indexer.
        Manager.SetLanguage("it");

        Assert.Equal("NoSuchKey", Manager.Get("NoSuchKey"));
        Assert.Equal("NoSuchKey", Manager["NoSuchKey"]);
    }

    [Fact]
    public void Format_FollowsTheLanguageCulture()
    {
        Manager.SetLanguage("de");
        // The German culture groups thousands with dots, and English groups them with commas.
        Assert.Equal("1.234.567 Pixel", Manager.Format("Pixels", 1234567));

        Manager.SetLanguage("en");
        Assert.Equal("1,234,567 pixels", Manager.Format("Pixels", 1234567));
    }

    [Fact]
    public void Languages_EachCanBeSwitchedToAndResolvesToItsOwnCode()
    {
        // Every listed language must switch cleanly and make the UI culture's two-letter name
        // equal its code.
        foreach (var language in Manager.Languages)
        {
            Manager.SetLanguage(language.Code);

            Assert.Equal(language.Code, Manager.LanguageCode);
            Assert.Equal(language.Code, LocalizationManager.ResolveLanguageCode(language.Code));
            Assert.Equal(language.Code, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
        }
    }
}
