/*
 * Serves the interface text from one shared object, in ten languages. A static two-level
 * dictionary is built once by CreateTranslations, keyed first by language code and then by text
 * key. SetLanguage resolves a requested code, falling back to the system UI language and then to
 * English. It installs the matching culture, and only when the code actually changes does it raise
 * PropertyChanged for the indexer and LanguageCode, followed by LanguageChanged. Get, the indexer
 * and Format read the stored code and fall back to the English entry and finally to the key
 * itself. Format also formats with the culture SetLanguage installed, so numbers and dates follow
 * the chosen language only after SetLanguage has run.
 */
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace MouseMeter.Localization;

/// <summary>
/// A singleton, reached only through Current because the constructor is private. It implements
/// INotifyPropertyChanged so that bindings to the indexer can be told to re-read every string when
/// the language changes.
/// </summary>
public sealed class LocalizationManager : INotifyPropertyChanged
{
    /// <summary>
    /// Outer keys are compared with OrdinalIgnoreCase, so "DE" and "de" find the same table, while
    /// the inner tables built by Language compare keys case-sensitively. This initializer sits
    /// above Current, and static initializers run in textual order, so the tables exist before the
    /// instance does.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, IReadOnlyDictionary<string, string>> Translations = CreateTranslations();
    /// <summary>
    /// The codes ResolveLanguageCode accepts, all lower case because Contains compares with default
    /// string equality. Each code here must also be a key of CultureNames, since SetLanguage
    /// indexes that map directly and would throw KeyNotFoundException for a missing code. A code
    /// with no table in Translations still works, but every lookup falls back to English.
    /// </summary>
    private static readonly string[] SupportedCodes = ["de", "en", "fr", "es", "it", "pt", "nl", "pl", "tr", "ru"];
    /// <summary>
    /// Maps each two-letter code to the specific culture used for formatting. For example, "en"
    /// becomes en-GB, so a {0:d} placeholder prints a day-month-year short date rather than the
    /// month-first US form.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, string> CultureNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
    {
        ["de"] = "de-DE",
        ["en"] = "en-GB",
        ["fr"] = "fr-FR",
        ["es"] = "es-ES",
        ["it"] = "it-IT",
        ["pt"] = "pt-PT",
        ["nl"] = "nl-NL",
        ["pl"] = "pl-PL",
        ["tr"] = "tr-TR",
        ["ru"] = "ru-RU"
    };

    /// <summary>
    /// Created during static initialization with _languageCode set to "en". The thread culture is
    /// left as the process started it until SetLanguage is first called.
    /// </summary>
    public static LocalizationManager Current { get; } = new();

    /// <summary>
    /// Only ever assigned the result of ResolveLanguageCode, so it always holds one of
    /// SupportedCodes. This keeps Get's lookup into Translations meaningful.
    /// </summary>
    private string _languageCode = "en";

    /// <summary>
    /// One entry per supported code, in the same order as SupportedCodes. Each entry pairs the code
    /// with the language's own name, so a picker reads the same whatever language is active. A code
    /// added to SupportedCodes has to be added here too before it can be chosen from such a list.
    /// </summary>
    public IReadOnlyList<LanguageOption> Languages { get; } =
    [
        new("de", "Deutsch"),
        new("en", "English"),
        new("fr", "Français"),
        new("es", "Español"),
        new("it", "Italiano"),
        new("pt", "Português"),
        new("nl", "Nederlands"),
        new("pl", "Polski"),
        new("tr", "Türkçe"),
        new("ru", "Русский")
    ];

    /// <summary>
    /// Kept empty and private so that no second instance can hold a different language from
    /// Current.
    /// </summary>
    private LocalizationManager()
    {
    }

    /// <summary>
    /// Raised with "Item[]" and "LanguageCode" when the language switches, which lets data bindings
    /// refresh.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// For subscribers that do not listen through PropertyChanged. It fires after both property
    /// notifications, and only when the resolved code differs from the previous one.
    /// </summary>
    public event EventHandler? LanguageChanged;

    /// <summary>
    /// Lets a binding path such as [Pause] fetch a string. It behaves exactly like Get, including
    /// the fallback to English and then to the key.
    /// </summary>
    public string this[string key] => Get(key);

    /// <summary>
    /// Read-only view of the active code; it changes only through SetLanguage.
    /// </summary>
    public string LanguageCode => _languageCode;

    /// <summary>
    /// Turns any requested code into a supported one in three steps: the configured code if it is
    /// supported, otherwise the current UI culture's language, otherwise "en". For example, " DE "
    /// gives "de". "ja" on a French system gives "fr", and "ja" on a Japanese system gives "en".
    /// Because SetLanguage overwrites CurrentUICulture, a later call on the same thread that falls
    /// back to the system reads the language chosen earlier rather than the operating system's.
    /// </summary>
    public static string ResolveLanguageCode(string? configuredCode)
    {
        // Null, empty and whitespace-only values skip straight to the system fallback.
        if (!string.IsNullOrWhiteSpace(configuredCode))
        {
            // ToLowerInvariant rather than ToLower, so that the result does not depend on the
            // current culture. Under tr-TR, culture-sensitive lowering turns "IT" into a dotless
            // "ıt" that would not match "it".
            string normalized = configuredCode.Trim().ToLowerInvariant();
            if (SupportedCodes.Contains(normalized))
            {
                return normalized;
            }
        }

        // TwoLetterISOLanguageName drops the region, so de-AT and de-CH both become "de". A
        // culture whose language is not in the list, such as the invariant culture, falls through
        // to English.
        string system = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLowerInvariant();
        return SupportedCodes.Contains(system) ? system : "en";
    }

    /// <summary>
    /// Accepts any string, including null or an unsupported code, because ResolveLanguageCode
    /// always yields a supported code.
    /// </summary>
    public void SetLanguage(string? languageCode)
    {
        // Always a member of SupportedCodes, which is what makes the CultureNames indexer on the
        // next line safe.
        string resolved = ResolveLanguageCode(languageCode);
        // GetCultureInfo returns a cached, read-only CultureInfo, so repeated switches do not
        // build new culture objects.
        CultureInfo culture = CultureInfo.GetCultureInfo(CultureNames[resolved]);

        // Sets both the formatting culture and the UI culture, and both the current thread's
        // values and the defaults for threads that have no culture of their own. Without the
        // defaults, work done on other threads would still format with the old culture.
        CultureInfo.CurrentCulture = culture;
        CultureInfo.CurrentUICulture = culture;
        CultureInfo.DefaultThreadCurrentCulture = culture;
        CultureInfo.DefaultThreadCurrentUICulture = culture;

        // The culture is applied before this check on purpose. _languageCode starts as "en", so a
        // first call that resolves to "en" would otherwise return without ever installing en-GB.
        if (_languageCode == resolved)
        {
            return;
        }

        // Updated before any notification is raised, so handlers that call Get or read
        // LanguageCode already see the new language.
        _languageCode = resolved;
        // "Item[]" is the property name that tells bindings every indexer value may have changed.
        // It makes all bound [Key] lookups re-read at once, with no need to name each key.
        OnPropertyChanged("Item[]");
        OnPropertyChanged(nameof(LanguageCode));
        LanguageChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Looks up the key in the active language's table first, then in the English table, and
    /// finally returns the key itself. For example, "Pause" under "it" gives "Metti in pausa", an
    /// unknown "Foo" gives "Foo", and "pause" gives "pause" because inner keys are case-sensitive.
    /// A null key makes the dictionary lookup throw ArgumentNullException.
    /// </summary>
    public string Get(string key)
    {
        if (Translations.TryGetValue(_languageCode, out IReadOnlyDictionary<string, string>? language) &&
            language.TryGetValue(key, out string? value))
        {
            return value;
        }

        // Indexing "en" directly never fails, because CreateTranslations always adds an English
        // table. That table is therefore the place every key must exist if a readable fallback is
        // wanted.
        return Translations["en"].TryGetValue(key, out string? fallback) ? fallback : key;
    }

    /// <summary>
    /// Picks the template with Get and fills it with the thread's current culture. For example,
    /// "Pixels" with 1234567 gives "1.234.567 Pixel" under de-DE and "1,234,567 pixels" under
    /// en-GB. If a template has more placeholders than arguments supplied, such as "Resolution"
    /// given one value, string.Format throws FormatException. A missing key comes back unchanged,
    /// because the key itself has no placeholders.
    /// </summary>
    public string Format(string key, params object[] arguments) =>
        string.Format(CultureInfo.CurrentCulture, Get(key), arguments);

    /// <summary>
    /// Every call in this class passes an explicit name, so the CallerMemberName default is never
    /// actually used here.
    /// </summary>
    private void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// Builds one table per language and collects them under a case-insensitive outer dictionary. A
    /// key missing from any language block does not fail here; it shows up later only as the
    /// English text through Get.
    /// </summary>
    private static IReadOnlyDictionary<string, IReadOnlyDictionary<string, string>> CreateTranslations()
    {
        Dictionary<string, IReadOnlyDictionary<string, string>> result = new(StringComparer.OrdinalIgnoreCase);
        // Templates containing {0} or {1} are meant for Format. Each language must use the same
        // placeholder indexes for a key as the others, because callers pass one argument list
        // whatever the language. N0 prints a whole number with the culture's thousands separator,
        // and d prints the culture's short date.
        result["de"] = Language(
            ("About", "Über …"),
            ("TodayUpper", "HEUTE"),
            ("TotalUpper", "GESAMT"),
            ("SessionUpper", "SITZUNG"),
            ("MouseActivity", "Mausaktivität"),
            ("ClearMap", "Karte leeren"),
            ("EmptyMapHint", "Bewege die Maus, um die Aktivitätskarte zu füllen."),
            ("HeatMapFootnote", "Die Karte bildet den gesamten virtuellen Desktop einschließlich weiterer Monitore ab."),
            ("Settings", "Einstellungen"),
            ("ScreenDiagonal", "Bildschirmdiagonale"),
            ("DiagonalHint", "Die Diagonale dient zur Umrechnung von Pixeln in Meter."),
            ("StartMinimized", "Beim nächsten Start minimiert öffnen"),
            ("Language", "Sprache"),
            ("Controls", "Steuerung"),
            ("ResetToday", "Tageswert zurücksetzen"),
            ("ResetAll", "Alle Zähler zurücksetzen"),
            ("CloseInfo", "Das Schließen des Fensters beendet MouseMeter nicht – die Anwendung läuft im Infobereich weiter."),
            ("Exit", "Beenden"),
            ("AboutTitle", "Über MouseMeter"),
            ("AboutDescription", "MouseMeter misst die Strecke des Mauszeigers, zeigt Tages- und Gesamtwerte und visualisiert die Bewegung über den Desktop."),
            ("AboutHistory", "Ursprünglich 2001/2002 als MFC-Anwendung entwickelt. 2026 als WPF-.NET-Anwendung für Visual Studio 2022 neu implementiert."),
            ("Close", "Schließen"),
            ("Version", "Version {0}"),
            ("StatusPaused", "Messung pausiert"),
            ("StatusRunning", "Messung läuft"),
            ("Pause", "Messung pausieren"),
            ("Resume", "Messung fortsetzen"),
            ("Pixels", "{0:N0} Pixel"),
            ("Resolution", "{0:N0} × {1:N0} Pixel"),
            ("TrackingDate", "Tageswert für {0:d}"),
            ("NoActivity", "Noch keine Aktivität in dieser Sitzung"),
            ("ActiveAreas", "{0:N0} Bereiche mit Mausaktivität"),
            ("ConfirmResetToday", "Soll der heutige Zählerstand wirklich auf null gesetzt werden?"),
            ("ConfirmResetAll", "Sollen Gesamt-, Tages- und Sitzungszähler sowie die Aktivitätskarte wirklich zurückgesetzt werden?"),
            ("TrayToday", "Heute: {0}"),
            ("TrayTooltip", "MouseMeter – heute {0}"),
            ("TrayOpen", "MouseMeter öffnen"),
            ("StartedTitle", "MouseMeter läuft"),
            ("StartedText", "Die Mausstrecke wird im Infobereich erfasst."),
            ("ContinuesTitle", "MouseMeter läuft weiter"),
            ("ContinuesText", "Ein Doppelklick auf das Symbol öffnet die Auswertung."));

        // English is the fallback for every other language and for keys missing elsewhere. A new
        // key should be added here first, or lookups in other languages that lack it will return
        // the raw key.
        result["en"] = Language(
            ("About", "About …"),
            ("TodayUpper", "TODAY"),
            ("TotalUpper", "TOTAL"),
            ("SessionUpper", "SESSION"),
            ("MouseActivity", "Mouse activity"),
            ("ClearMap", "Clear map"),
            ("EmptyMapHint", "Move the mouse to fill the activity map."),
            ("HeatMapFootnote", "The map covers the entire virtual desktop, including additional monitors."),
            ("Settings", "Settings"),
            ("ScreenDiagonal", "Screen diagonal"),
            ("DiagonalHint", "The diagonal is used to convert pixels into metres."),
            ("StartMinimized", "Start minimised next time"),
            ("Language", "Language"),
            ("Controls", "Controls"),
            ("ResetToday", "Reset today's value"),
            ("ResetAll", "Reset all counters"),
            ("CloseInfo", "Closing the window does not exit MouseMeter – the application continues to run in the notification area."),
            ("Exit", "Exit"),
            ("AboutTitle", "About MouseMeter"),
            ("AboutDescription", "MouseMeter measures the distance travelled by the mouse pointer, displays daily and total values, and visualises movement across the desktop."),
            ("AboutHistory", "Originally developed as an MFC application in 2001/2002. Reimplemented in 2026 as a WPF .NET application for Visual Studio 2022."),
            ("Close", "Close"),
            ("Version", "Version {0}"),
            ("StatusPaused", "Measurement paused"),
            ("StatusRunning", "Measurement running"),
            ("Pause", "Pause measurement"),
            ("Resume", "Resume measurement"),
            ("Pixels", "{0:N0} pixels"),
            ("Resolution", "{0:N0} × {1:N0} pixels"),
            ("TrackingDate", "Daily value for {0:d}"),
            ("NoActivity", "No activity in this session yet"),
            ("ActiveAreas", "{0:N0} areas with mouse activity"),
            ("ConfirmResetToday", "Do you really want to reset today's counter to zero?"),
            ("ConfirmResetAll", "Do you really want to reset the total, daily and session counters and the activity map?"),
            ("TrayToday", "Today: {0}"),
            ("TrayTooltip", "MouseMeter – today {0}"),
            ("TrayOpen", "Open MouseMeter"),
            ("StartedTitle", "MouseMeter is running"),
            ("StartedText", "Mouse distance is being recorded in the notification area."),
            ("ContinuesTitle", "MouseMeter is still running"),
            ("ContinuesText", "Double-click the icon to open the dashboard."));

        // The typographic apostrophes and accented letters are ordinary characters in normal
        // string literals. A literal brace used as text in a template read by Format would have to
        // be doubled, as in "{{", or string.Format would reject it.
        result["fr"] = Language(
            ("About", "À propos…"),
            ("TodayUpper", "AUJOURD’HUI"),
            ("TotalUpper", "TOTAL"),
            ("SessionUpper", "SESSION"),
            ("MouseActivity", "Activité de la souris"),
            ("ClearMap", "Effacer la carte"),
            ("EmptyMapHint", "Déplacez la souris pour remplir la carte d’activité."),
            ("HeatMapFootnote", "La carte représente l’ensemble du bureau virtuel, y compris les écrans supplémentaires."),
            ("Settings", "Paramètres"),
            ("ScreenDiagonal", "Diagonale de l’écran"),
            ("DiagonalHint", "La diagonale sert à convertir les pixels en mètres."),
            ("StartMinimized", "Démarrer réduit la prochaine fois"),
            ("Language", "Langue"),
            ("Controls", "Commandes"),
            ("ResetToday", "Réinitialiser aujourd’hui"),
            ("ResetAll", "Réinitialiser tous les compteurs"),
            ("CloseInfo", "Fermer la fenêtre ne quitte pas MouseMeter : l’application continue dans la zone de notification."),
            ("Exit", "Quitter"),
            ("AboutTitle", "À propos de MouseMeter"),
            ("AboutDescription", "MouseMeter mesure la distance parcourue par le pointeur, affiche les valeurs quotidiennes et totales et visualise les mouvements sur le bureau."),
            ("AboutHistory", "Développé à l’origine en 2001/2002 comme application MFC. Réimplémenté en 2026 en WPF .NET pour Visual Studio 2022."),
            ("Close", "Fermer"),
            ("Version", "Version {0}"),
            ("StatusPaused", "Mesure en pause"),
            ("StatusRunning", "Mesure en cours"),
            ("Pause", "Suspendre la mesure"),
            ("Resume", "Reprendre la mesure"),
            ("Pixels", "{0:N0} pixels"),
            ("Resolution", "{0:N0} × {1:N0} pixels"),
            ("TrackingDate", "Valeur quotidienne du {0:d}"),
            ("NoActivity", "Aucune activité pendant cette session"),
            ("ActiveAreas", "{0:N0} zones avec activité"),
            ("ConfirmResetToday", "Voulez-vous vraiment remettre le compteur d’aujourd’hui à zéro ?"),
            ("ConfirmResetAll", "Voulez-vous vraiment réinitialiser tous les compteurs et la carte d’activité ?"),
            ("TrayToday", "Aujourd’hui : {0}"),
            ("TrayTooltip", "MouseMeter – aujourd’hui {0}"),
            ("TrayOpen", "Ouvrir MouseMeter"),
            ("StartedTitle", "MouseMeter est actif"),
            ("StartedText", "La distance de la souris est enregistrée dans la zone de notification."),
            ("ContinuesTitle", "MouseMeter reste actif"),
            ("ContinuesText", "Double-cliquez sur l’icône pour ouvrir le tableau de bord."));

        // Falls under the es-ES culture, so Format output such as {0:N0} uses Spanish separators
        // even though the wording does not mention a region.
        result["es"] = Language(
            ("About", "Acerca de…"),
            ("TodayUpper", "HOY"),
            ("TotalUpper", "TOTAL"),
            ("SessionUpper", "SESIÓN"),
            ("MouseActivity", "Actividad del ratón"),
            ("ClearMap", "Borrar mapa"),
            ("EmptyMapHint", "Mueva el ratón para llenar el mapa de actividad."),
            ("HeatMapFootnote", "El mapa abarca todo el escritorio virtual, incluidos los monitores adicionales."),
            ("Settings", "Configuración"),
            ("ScreenDiagonal", "Diagonal de pantalla"),
            ("DiagonalHint", "La diagonal se utiliza para convertir píxeles en metros."),
            ("StartMinimized", "Iniciar minimizado la próxima vez"),
            ("Language", "Idioma"),
            ("Controls", "Controles"),
            ("ResetToday", "Restablecer valor de hoy"),
            ("ResetAll", "Restablecer todos los contadores"),
            ("CloseInfo", "Cerrar la ventana no sale de MouseMeter; la aplicación continúa en el área de notificación."),
            ("Exit", "Salir"),
            ("AboutTitle", "Acerca de MouseMeter"),
            ("AboutDescription", "MouseMeter mide la distancia recorrida por el puntero, muestra valores diarios y totales y visualiza el movimiento por el escritorio."),
            ("AboutHistory", "Desarrollado originalmente en 2001/2002 como aplicación MFC. Reimplementado en 2026 como aplicación WPF .NET para Visual Studio 2022."),
            ("Close", "Cerrar"),
            ("Version", "Versión {0}"),
            ("StatusPaused", "Medición en pausa"),
            ("StatusRunning", "Medición activa"),
            ("Pause", "Pausar medición"),
            ("Resume", "Reanudar medición"),
            ("Pixels", "{0:N0} píxeles"),
            ("Resolution", "{0:N0} × {1:N0} píxeles"),
            ("TrackingDate", "Valor diario del {0:d}"),
            ("NoActivity", "Aún no hay actividad en esta sesión"),
            ("ActiveAreas", "{0:N0} áreas con actividad"),
            ("ConfirmResetToday", "¿Seguro que desea poner a cero el contador de hoy?"),
            ("ConfirmResetAll", "¿Seguro que desea restablecer todos los contadores y el mapa de actividad?"),
            ("TrayToday", "Hoy: {0}"),
            ("TrayTooltip", "MouseMeter – hoy {0}"),
            ("TrayOpen", "Abrir MouseMeter"),
            ("StartedTitle", "MouseMeter está activo"),
            ("StartedText", "La distancia del ratón se registra en el área de notificación."),
            ("ContinuesTitle", "MouseMeter sigue activo"),
            ("ContinuesText", "Haga doble clic en el icono para abrir el panel."));

        // The position of a placeholder inside a template is free; only its index has to match the
        // arguments. In this block "TrackingDate" puts the date at the end.
        result["it"] = Language(
            ("About", "Informazioni…"),
            ("TodayUpper", "OGGI"),
            ("TotalUpper", "TOTALE"),
            ("SessionUpper", "SESSIONE"),
            ("MouseActivity", "Attività del mouse"),
            ("ClearMap", "Cancella mappa"),
            ("EmptyMapHint", "Muovi il mouse per riempire la mappa delle attività."),
            ("HeatMapFootnote", "La mappa comprende l’intero desktop virtuale, inclusi gli altri monitor."),
            ("Settings", "Impostazioni"),
            ("ScreenDiagonal", "Diagonale schermo"),
            ("DiagonalHint", "La diagonale viene utilizzata per convertire i pixel in metri."),
            ("StartMinimized", "Avvia ridotto a icona la prossima volta"),
            ("Language", "Lingua"),
            ("Controls", "Controlli"),
            ("ResetToday", "Azzera valore odierno"),
            ("ResetAll", "Azzera tutti i contatori"),
            ("CloseInfo", "La chiusura della finestra non termina MouseMeter: l’applicazione continua nell’area di notifica."),
            ("Exit", "Esci"),
            ("AboutTitle", "Informazioni su MouseMeter"),
            ("AboutDescription", "MouseMeter misura la distanza percorsa dal puntatore, mostra i valori giornalieri e totali e visualizza il movimento sul desktop."),
            ("AboutHistory", "Sviluppato originariamente nel 2001/2002 come applicazione MFC. Reimplementato nel 2026 come applicazione WPF .NET per Visual Studio 2022."),
            ("Close", "Chiudi"),
            ("Version", "Versione {0}"),
            ("StatusPaused", "Misurazione in pausa"),
            ("StatusRunning", "Misurazione attiva"),
            ("Pause", "Metti in pausa"),
            ("Resume", "Riprendi misurazione"),
            ("Pixels", "{0:N0} pixel"),
            ("Resolution", "{0:N0} × {1:N0} pixel"),
            ("TrackingDate", "Valore giornaliero del {0:d}"),
            ("NoActivity", "Nessuna attività in questa sessione"),
            ("ActiveAreas", "{0:N0} aree con attività"),
            ("ConfirmResetToday", "Azzerare davvero il contatore di oggi?"),
            ("ConfirmResetAll", "Azzerare davvero tutti i contatori e la mappa delle attività?"),
            ("TrayToday", "Oggi: {0}"),
            ("TrayTooltip", "MouseMeter – oggi {0}"),
            ("TrayOpen", "Apri MouseMeter"),
            ("StartedTitle", "MouseMeter è attivo"),
            ("StartedText", "La distanza del mouse viene registrata nell’area di notifica."),
            ("ContinuesTitle", "MouseMeter resta attivo"),
            ("ContinuesText", "Fare doppio clic sull’icona per aprire il pannello."));

        // Paired with pt-PT in CultureNames, so the formatting culture is the Portugal variant of
        // Portuguese.
        result["pt"] = Language(
            ("About", "Sobre…"),
            ("TodayUpper", "HOJE"),
            ("TotalUpper", "TOTAL"),
            ("SessionUpper", "SESSÃO"),
            ("MouseActivity", "Atividade do rato"),
            ("ClearMap", "Limpar mapa"),
            ("EmptyMapHint", "Mova o rato para preencher o mapa de atividade."),
            ("HeatMapFootnote", "O mapa abrange todo o ambiente de trabalho virtual, incluindo monitores adicionais."),
            ("Settings", "Definições"),
            ("ScreenDiagonal", "Diagonal do ecrã"),
            ("DiagonalHint", "A diagonal é utilizada para converter píxeis em metros."),
            ("StartMinimized", "Iniciar minimizado da próxima vez"),
            ("Language", "Idioma"),
            ("Controls", "Controlos"),
            ("ResetToday", "Repor valor de hoje"),
            ("ResetAll", "Repor todos os contadores"),
            ("CloseInfo", "Fechar a janela não encerra o MouseMeter; a aplicação continua na área de notificação."),
            ("Exit", "Sair"),
            ("AboutTitle", "Sobre o MouseMeter"),
            ("AboutDescription", "O MouseMeter mede a distância percorrida pelo ponteiro, mostra valores diários e totais e visualiza o movimento no ambiente de trabalho."),
            ("AboutHistory", "Desenvolvido originalmente em 2001/2002 como aplicação MFC. Reimplementado em 2026 como aplicação WPF .NET para Visual Studio 2022."),
            ("Close", "Fechar"),
            ("Version", "Versão {0}"),
            ("StatusPaused", "Medição em pausa"),
            ("StatusRunning", "Medição ativa"),
            ("Pause", "Pausar medição"),
            ("Resume", "Retomar medição"),
            ("Pixels", "{0:N0} píxeis"),
            ("Resolution", "{0:N0} × {1:N0} píxeis"),
            ("TrackingDate", "Valor diário de {0:d}"),
            ("NoActivity", "Ainda não há atividade nesta sessão"),
            ("ActiveAreas", "{0:N0} áreas com atividade"),
            ("ConfirmResetToday", "Pretende realmente repor a zero o contador de hoje?"),
            ("ConfirmResetAll", "Pretende realmente repor todos os contadores e o mapa de atividade?"),
            ("TrayToday", "Hoje: {0}"),
            ("TrayTooltip", "MouseMeter – hoje {0}"),
            ("TrayOpen", "Abrir MouseMeter"),
            ("StartedTitle", "MouseMeter está ativo"),
            ("StartedText", "A distância do rato está a ser registada na área de notificação."),
            ("ContinuesTitle", "MouseMeter continua ativo"),
            ("ContinuesText", "Faça duplo clique no ícone para abrir o painel."));

        // The Dutch keys mirror the English block. Any key left out of this block would show the
        // English text through Get's fallback rather than an empty string.
        result["nl"] = Language(
            ("About", "Info…"),
            ("TodayUpper", "VANDAAG"),
            ("TotalUpper", "TOTAAL"),
            ("SessionUpper", "SESSIE"),
            ("MouseActivity", "Muisactiviteit"),
            ("ClearMap", "Kaart wissen"),
            ("EmptyMapHint", "Beweeg de muis om de activiteitenkaart te vullen."),
            ("HeatMapFootnote", "De kaart omvat het volledige virtuele bureaublad, inclusief extra beeldschermen."),
            ("Settings", "Instellingen"),
            ("ScreenDiagonal", "Schermdiagonaal"),
            ("DiagonalHint", "De diagonaal wordt gebruikt om pixels naar meters om te rekenen."),
            ("StartMinimized", "Volgende keer geminimaliseerd starten"),
            ("Language", "Taal"),
            ("Controls", "Bediening"),
            ("ResetToday", "Waarde van vandaag wissen"),
            ("ResetAll", "Alle tellers wissen"),
            ("CloseInfo", "Het sluiten van het venster beëindigt MouseMeter niet; de toepassing blijft actief in het systeemvak."),
            ("Exit", "Afsluiten"),
            ("AboutTitle", "Over MouseMeter"),
            ("AboutDescription", "MouseMeter meet de afstand van de muisaanwijzer, toont dag- en totaalwaarden en visualiseert bewegingen over het bureaublad."),
            ("AboutHistory", "Oorspronkelijk ontwikkeld in 2001/2002 als MFC-toepassing. In 2026 opnieuw geïmplementeerd als WPF .NET-toepassing voor Visual Studio 2022."),
            ("Close", "Sluiten"),
            ("Version", "Versie {0}"),
            ("StatusPaused", "Meting gepauzeerd"),
            ("StatusRunning", "Meting actief"),
            ("Pause", "Meting pauzeren"),
            ("Resume", "Meting hervatten"),
            ("Pixels", "{0:N0} pixels"),
            ("Resolution", "{0:N0} × {1:N0} pixels"),
            ("TrackingDate", "Dagwaarde voor {0:d}"),
            ("NoActivity", "Nog geen activiteit in deze sessie"),
            ("ActiveAreas", "{0:N0} gebieden met muisactiviteit"),
            ("ConfirmResetToday", "Wilt u de teller van vandaag echt op nul zetten?"),
            ("ConfirmResetAll", "Wilt u alle tellers en de activiteitenkaart echt wissen?"),
            ("TrayToday", "Vandaag: {0}"),
            ("TrayTooltip", "MouseMeter – vandaag {0}"),
            ("TrayOpen", "MouseMeter openen"),
            ("StartedTitle", "MouseMeter is actief"),
            ("StartedText", "De muisafstand wordt in het systeemvak bijgehouden."),
            ("ContinuesTitle", "MouseMeter blijft actief"),
            ("ContinuesText", "Dubbelklik op het pictogram om het dashboard te openen."));

        // Here "ActiveAreas" moves {0:N0} to the end after a colon. This works because Format
        // matches placeholders by index, not by where they appear in the text.
        result["pl"] = Language(
            ("About", "Informacje…"),
            ("TodayUpper", "DZISIAJ"),
            ("TotalUpper", "ŁĄCZNIE"),
            ("SessionUpper", "SESJA"),
            ("MouseActivity", "Aktywność myszy"),
            ("ClearMap", "Wyczyść mapę"),
            ("EmptyMapHint", "Poruszaj myszą, aby wypełnić mapę aktywności."),
            ("HeatMapFootnote", "Mapa obejmuje cały pulpit wirtualny, w tym dodatkowe monitory."),
            ("Settings", "Ustawienia"),
            ("ScreenDiagonal", "Przekątna ekranu"),
            ("DiagonalHint", "Przekątna służy do przeliczania pikseli na metry."),
            ("StartMinimized", "Następnym razem uruchom zminimalizowane"),
            ("Language", "Język"),
            ("Controls", "Sterowanie"),
            ("ResetToday", "Wyzeruj wartość dzienną"),
            ("ResetAll", "Wyzeruj wszystkie liczniki"),
            ("CloseInfo", "Zamknięcie okna nie kończy MouseMeter — aplikacja nadal działa w obszarze powiadomień."),
            ("Exit", "Zakończ"),
            ("AboutTitle", "Informacje o MouseMeter"),
            ("AboutDescription", "MouseMeter mierzy odległość przebytą przez wskaźnik myszy, pokazuje wartości dzienne i łączne oraz wizualizuje ruch po pulpicie."),
            ("AboutHistory", "Program powstał pierwotnie w latach 2001/2002 jako aplikacja MFC. W 2026 roku został przepisany jako aplikacja WPF .NET dla Visual Studio 2022."),
            ("Close", "Zamknij"),
            ("Version", "Wersja {0}"),
            ("StatusPaused", "Pomiar wstrzymany"),
            ("StatusRunning", "Pomiar aktywny"),
            ("Pause", "Wstrzymaj pomiar"),
            ("Resume", "Wznów pomiar"),
            ("Pixels", "{0:N0} pikseli"),
            ("Resolution", "{0:N0} × {1:N0} pikseli"),
            ("TrackingDate", "Wartość dzienna: {0:d}"),
            ("NoActivity", "Brak aktywności w tej sesji"),
            ("ActiveAreas", "Obszary aktywności myszy: {0:N0}"),
            ("ConfirmResetToday", "Czy na pewno wyzerować dzisiejszy licznik?"),
            ("ConfirmResetAll", "Czy na pewno wyzerować wszystkie liczniki i mapę aktywności?"),
            ("TrayToday", "Dzisiaj: {0}"),
            ("TrayTooltip", "MouseMeter – dzisiaj {0}"),
            ("TrayOpen", "Otwórz MouseMeter"),
            ("StartedTitle", "MouseMeter działa"),
            ("StartedText", "Odległość myszy jest rejestrowana w obszarze powiadomień."),
            ("ContinuesTitle", "MouseMeter nadal działa"),
            ("ContinuesText", "Kliknij ikonę dwukrotnie, aby otworzyć panel."));

        // Under tr-TR, culture-sensitive casing handles the letter i differently, which is why
        // ResolveLanguageCode lowers codes with the invariant culture. "TrackingDate" places {0:d}
        // at the start of the template.
        result["tr"] = Language(
            ("About", "Hakkında…"),
            ("TodayUpper", "BUGÜN"),
            ("TotalUpper", "TOPLAM"),
            ("SessionUpper", "OTURUM"),
            ("MouseActivity", "Fare etkinliği"),
            ("ClearMap", "Haritayı temizle"),
            ("EmptyMapHint", "Etkinlik haritasını doldurmak için fareyi hareket ettirin."),
            ("HeatMapFootnote", "Harita, ek monitörler dâhil tüm sanal masaüstünü kapsar."),
            ("Settings", "Ayarlar"),
            ("ScreenDiagonal", "Ekran köşegeni"),
            ("DiagonalHint", "Köşegen, pikselleri metreye dönüştürmek için kullanılır."),
            ("StartMinimized", "Bir sonraki açılışta küçültülmüş başlat"),
            ("Language", "Dil"),
            ("Controls", "Kontroller"),
            ("ResetToday", "Bugünkü değeri sıfırla"),
            ("ResetAll", "Tüm sayaçları sıfırla"),
            ("CloseInfo", "Pencereyi kapatmak MouseMeter’ı sonlandırmaz; uygulama bildirim alanında çalışmaya devam eder."),
            ("Exit", "Çıkış"),
            ("AboutTitle", "MouseMeter Hakkında"),
            ("AboutDescription", "MouseMeter fare işaretçisinin katettiği mesafeyi ölçer, günlük ve toplam değerleri gösterir ve masaüstündeki hareketi görselleştirir."),
            ("AboutHistory", "İlk olarak 2001/2002’de bir MFC uygulaması olarak geliştirildi. 2026’da Visual Studio 2022 için WPF .NET uygulaması olarak yeniden yazıldı."),
            ("Close", "Kapat"),
            ("Version", "Sürüm {0}"),
            ("StatusPaused", "Ölçüm duraklatıldı"),
            ("StatusRunning", "Ölçüm çalışıyor"),
            ("Pause", "Ölçümü duraklat"),
            ("Resume", "Ölçümü sürdür"),
            ("Pixels", "{0:N0} piksel"),
            ("Resolution", "{0:N0} × {1:N0} piksel"),
            ("TrackingDate", "{0:d} için günlük değer"),
            ("NoActivity", "Bu oturumda henüz etkinlik yok"),
            ("ActiveAreas", "Fare etkinliği olan {0:N0} alan"),
            ("ConfirmResetToday", "Bugünkü sayaç gerçekten sıfırlansın mı?"),
            ("ConfirmResetAll", "Tüm sayaçlar ve etkinlik haritası gerçekten sıfırlansın mı?"),
            ("TrayToday", "Bugün: {0}"),
            ("TrayTooltip", "MouseMeter – bugün {0}"),
            ("TrayOpen", "MouseMeter’ı aç"),
            ("StartedTitle", "MouseMeter çalışıyor"),
            ("StartedText", "Fare mesafesi bildirim alanında kaydediliyor."),
            ("ContinuesTitle", "MouseMeter çalışmaya devam ediyor"),
            ("ContinuesText", "Paneli açmak için simgeye çift tıklayın."));

        // Format chooses a template by key alone, so one template serves every count. A value such
        // as "{0:N0} пикс." reads the same for 1 and for 1000.
        result["ru"] = Language(
            ("About", "О программе…"),
            ("TodayUpper", "СЕГОДНЯ"),
            ("TotalUpper", "ВСЕГО"),
            ("SessionUpper", "СЕАНС"),
            ("MouseActivity", "Активность мыши"),
            ("ClearMap", "Очистить карту"),
            ("EmptyMapHint", "Перемещайте мышь, чтобы заполнить карту активности."),
            ("HeatMapFootnote", "Карта охватывает весь виртуальный рабочий стол, включая дополнительные мониторы."),
            ("Settings", "Настройки"),
            ("ScreenDiagonal", "Диагональ экрана"),
            ("DiagonalHint", "Диагональ используется для перевода пикселей в метры."),
            ("StartMinimized", "В следующий раз запускать свёрнутым"),
            ("Language", "Язык"),
            ("Controls", "Управление"),
            ("ResetToday", "Сбросить значение за сегодня"),
            ("ResetAll", "Сбросить все счётчики"),
            ("CloseInfo", "Закрытие окна не завершает MouseMeter — приложение продолжает работать в области уведомлений."),
            ("Exit", "Выход"),
            ("AboutTitle", "О программе MouseMeter"),
            ("AboutDescription", "MouseMeter измеряет расстояние, пройденное указателем мыши, показывает дневные и общие значения и визуализирует движения по рабочему столу."),
            ("AboutHistory", "Первоначально разработано в 2001/2002 году как приложение MFC. В 2026 году переписано как приложение WPF .NET для Visual Studio 2022."),
            ("Close", "Закрыть"),
            ("Version", "Версия {0}"),
            ("StatusPaused", "Измерение приостановлено"),
            ("StatusRunning", "Измерение выполняется"),
            ("Pause", "Приостановить измерение"),
            ("Resume", "Продолжить измерение"),
            ("Pixels", "{0:N0} пикс."),
            ("Resolution", "{0:N0} × {1:N0} пикс."),
            ("TrackingDate", "Значение за {0:d}"),
            ("NoActivity", "В этом сеансе активности пока нет"),
            ("ActiveAreas", "Областей активности мыши: {0:N0}"),
            ("ConfirmResetToday", "Сбросить сегодняшний счётчик до нуля?"),
            ("ConfirmResetAll", "Сбросить все счётчики и карту активности?"),
            ("TrayToday", "Сегодня: {0}"),
            ("TrayTooltip", "MouseMeter — сегодня {0}"),
            ("TrayOpen", "Открыть MouseMeter"),
            ("StartedTitle", "MouseMeter работает"),
            ("StartedText", "Расстояние мыши записывается в области уведомлений."),
            ("ContinuesTitle", "MouseMeter продолжает работать"),
            ("ContinuesText", "Дважды щёлкните значок, чтобы открыть панель."));

        // Handed back as a read-only interface; nothing in this class writes to these dictionaries
        // after construction.
        return result;
    }

    /// <summary>
    /// Builds one language's table with an Ordinal comparer, which is what makes text keys
    /// case-sensitive in Get. ToDictionary throws ArgumentException if a block repeats a key. Since
    /// this runs inside a static initializer, the error would surface as a
    /// TypeInitializationException the first time the class is touched.
    /// </summary>
    private static IReadOnlyDictionary<string, string> Language(params (string Key, string Value)[] entries) =>
        entries.ToDictionary(entry => entry.Key, entry => entry.Value, StringComparer.Ordinal);
}
