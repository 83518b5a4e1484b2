/*
 * Pairs a language code with the name shown for it.
 */
namespace MouseMeter.Localization;

public sealed record LanguageOption(string Code, string DisplayName);
