/*
 * Supplies the app's user-facing text. Banner texts are looked up in the settings service by word
 * identifier with a built-in Dutch default, and the remaining strings are fixed Dutch text. Two
 * methods choose a sales message and a paywall URL from a SegmentType and from whether the article
 * is free; the URLs are read from settings on each call.
 */
using OBDEZA.MobileApps.NewsApp.Cxense;
using OBDEZA.MobileApps.Services.Configuration;
using System;

namespace OBDEZA.MobileApps.NewsApp.Words
{
    public class Translate : ITranslate
    {
        /// <summary>
        /// Queried on every property get and method call, so nothing read through it is cached in
        /// this class.
        /// </summary>
        private readonly ISettingsService _settingsService;

        /// <summary>
        /// Android and iOS each have their own set of five banner texts; the second argument is the
        /// default text passed to GetWord along with the identifier.
        /// </summary>
        public string SoftPorousBannerTitleDroid => _settingsService.GetWord(WordIdentifier.SoftPorousBannerTitleDroid, "Lees De Ochtendkrant voor maar €1!");

        public string SoftPorousExpandedTitleDroid => _settingsService.GetWord(WordIdentifier.SoftPorousExpandedTitleDroid, "Lees De Ochtendkrant voor maar €1!");

        public string SoftPorousExpandedDescriptionDroid => _settingsService.GetWord(WordIdentifier.SoftPorousExpandedDescriptionDroid, "Liever altijd onbeperkte toegang tot onze journalistiek? Profiteer nu van dit uitzonderlijke aanbod!");

        public string SoftPorousExpandedButtonActionDroid => _settingsService.GetWord(WordIdentifier.SoftPorousExpandedButtonActionDroid, "Ontdek het aanbod >");

        public string SoftPorousExpandedButtonCloseDroid => _settingsService.GetWord(WordIdentifier.SoftPorousExpandedButtonCloseDroid, "Nee dank u");

        public string SoftPorousBannerTitleIos => _settingsService.GetWord(WordIdentifier.SoftPorousBannerTitleIos, "De Ochtendkrant is meer dan een nieuwskrant!");

        public string SoftPorousExpandedTitleIos => _settingsService.GetWord(WordIdentifier.SoftPorousExpandedTitleIos, "De Ochtendkrant is meer dan een nieuwskrant!");

        public string SoftPorousExpandedDescriptionIos => _settingsService.GetWord(WordIdentifier.SoftPorousExpandedDescriptionIos, "De feiten helder beschreven met onderbouwde duiding en achtergrond. Van politiek over economie tot cultuur en sport, op papier én digitaal.");

        public string SoftPorousExpandedButtonActionIos => _settingsService.GetWord(WordIdentifier.SoftPorousExpandedButtonActionIos, "Ontdek De Ochtendkrant >");

        public string SoftPorousExpandedButtonCloseIos => _settingsService.GetWord(WordIdentifier.SoftPorousExpandedButtonCloseIos, "Nee dank u");

        /// <summary>
        /// A single top-banner title shared by both platforms, looked up the same way.
        /// </summary>
        public string SoftPorousTopBannerTitle => _settingsService.GetWord(WordIdentifier.SoftPorousTopBannerTitle, "Dit artikel is exclusief voor abonnees, maar we bieden het u gratis aan.");

        /// <summary>
        /// Fixed text that is not looked up in settings.
        /// </summary>
        public string LogOffDialogTitle => "Afmelden";

        public string LogOffDialogMessage => "Bent u zeker dat u wil afmelden?";

        /// <summary>
        /// Picks the sales text for the paywall. Subscribers get null for a free article, meaning
        /// no text, and an exclusive-content notice for a paid one. Every other type gets an
        /// invitation to subscribe whose wording depends on free versus paid, with inline bold and
        /// underline tags around the link part.
        /// </summary>
        public string SalesEntryForSegmentType(SegmentType segmentType, bool isFreeArticle)
        {
            switch (segmentType)
            {
                case SegmentType.Subscriber:
                    {
                        if (isFreeArticle)
                        {
                            return null;
                        }
                        return "Dit artikel is exclusief voor abonnees.";
                    }
                case SegmentType.SubscriberWithoutDigital:
                    {
                        if (isFreeArticle)
                        {
                            return "U kan spijtig genoeg niet verder. <b><u>Klik hier</u></b> voor een leesformule met digitale toegang.";
                        }
                        return "U kan spijtig genoeg niet verder. <b><u>Klik hier</b></u> voor een leesformule met digitale toegang.";
                    }
                // For a paid article the text says a subscriber can read it; for a free one it
                // asks whether the reader wants to read all articles.
                case SegmentType.ExSubscriber:
                    {
                        if (isFreeArticle)
                        {
                            return "Wilt u alle artikels lezen? Word abonnee en <b><u>kies je leesformule></u></b>";
                        }
                        return "Als abonnee kan u dit artikel lezen. Word abonnee en <b><u>kies je leesformule></u></b>";
                    }
                case SegmentType.Prospect:
                    {
                        if (isFreeArticle)
                        {
                            return "Wilt u alle artikels lezen? Word voordelig abonnee en <b><u>kies je leesformule></u></b>";
                        }
                        return "Als abonnee kan u dit artikel voordelig lezen. Word abonnee en <b><u>kies je leesformule></u></b>";
                    }
                // Anonymous and any SegmentType not listed above fall into this branch, which
                // returns the same invitation for free and paid articles.
                case SegmentType.Anonymous:
                default:
                    {
                        if (isFreeArticle)
                        {
                            return "Wilt u alle artikels lezen? Word voordelig abonnee en <b><u>kies je leesformule></u></b>";
                        }
                        return "Wilt u alle artikels lezen? Word voordelig abonnee en <b><u>kies je leesformule></u></b>";
                    }
            }
        }

        /// <summary>
        /// Returns the paywall URL stored in settings for the segment and article kind; for
        /// example, a free article for a Prospect reads CxProspectPaywallURLFreeArticle.
        /// </summary>
        public string UrlForSegmentType(SegmentType segmentType, bool isFreeArticle)
        {
            switch (segmentType)
            {
                // Subscribers get no URL for free or paid articles.
                case SegmentType.Subscriber:
                    {
                        return null;
                    }
                case SegmentType.SubscriberWithoutDigital:
                    {
                        if (isFreeArticle)
                        {
                            return _settingsService.GetSetting<string>(SettingIdentifier.CxSubscriberWithoutDigitalPaywallURLFreeArticle);
                        }
                        return _settingsService.GetSetting<string>(SettingIdentifier.CxSubscriberWithoutDigitalPaywallURLPaidArticle);
                    }
                // Free articles read the non-subscriber free-article key here, and paid ones read
                // the ex-subscriber paid-article key.
                case SegmentType.ExSubscriber:
                    {
                        if (isFreeArticle)
                        {
                            return _settingsService.GetSetting<string>(SettingIdentifier.CxNonSubscriberPaywallURLFreeArticle);
                        }
                        return _settingsService.GetSetting<string>(SettingIdentifier.CxExSubscriberPaywallURLPaidArticle);
                    }
                case SegmentType.Prospect:
                    {
                        if (isFreeArticle)
                        {
                            return _settingsService.GetSetting<string>(SettingIdentifier.CxProspectPaywallURLFreeArticle);
                        }
                        return _settingsService.GetSetting<string>(SettingIdentifier.CxProspectPaywallURLPaidArticle);
                    }
                // Anonymous and unlisted types use the two anonymous keys.
                case SegmentType.Anonymous:
                default:
                    {
                        if (isFreeArticle)
                        {
                            return _settingsService.GetSetting<string>(SettingIdentifier.CxAnonymousPaywallURLFreeArticle);
                        }
                        return _settingsService.GetSetting<string>(SettingIdentifier.CxAnonymousPaywallURLPaidArticle);
                    }
            }
        }

        /// <summary>
        /// The button labels and dialog texts from here on are fixed and cannot be changed through
        /// settings.
        /// </summary>
        public string Ok => "OK";

        public string Cancel => "Annuleren";

        public string Ignore => "Negeer";

        public string Open => "Open";

        public string Listen => "Luister";

        public string PodcastAlertTitle => "Podcast";

        public string DeeplinkLoadingMessage => "Even geduld, we halen uw artikel op...";

        public string DisabledLocationPopupBody => "Ga naar Instellingen en geef deze app altijd toestemming voor het gebruiken van je locatie.";

        public string NativeAdName => "Advertorial";

        /// <summary>
        /// Upper-cased with the current culture's rules on every get.
        /// </summary>
        public string EditGDPRSettings => "Privacy Aanpassen".ToUpper();

        public string HardConsentWallTitle => "Gebruik van gegevens";

        /// <summary>
        /// Returned as one fixed HTML fragment with paragraph and link markup; it is not looked up
        /// in settings.
        /// </summary>
        public string HardConsentWallBody => "<p>Op <a href=\"https://cookies.voorbeeldmedia.example/nl/website-overzicht\">Voorbeeld Media websites en apps</a> gebruiken Voorbeeld Media en derden cookies en vergelijkbare technieken (\"cookies\") voor functionele en analytische doeleinden, om het mogelijk te maken content via social media te delen, om informatie te verzamelen over je surfgedrag en die informatie toe te voegen aan je klantprofiel en om ervoor te zorgen dat je voor jou relevante inhoud en advertenties te zien krijgt. Daarbij kunnen je gegevens ook gebruikt worden voor het koppelen van apparaten, offline gegevensvergelijking en om precieze geografische locatiegegevens te verwerken. Voorbeeld Media deelt de informatie die zij verkrijgt middels het gebruik van cookies, waaronder ook persoonsgegevens, in een samenwerkingsverband genaamd <a href=\"https://nlprofiel.nl/ik-ben-consument/\">NLProfiel</a> met Sanoma,  DPG Media en RTL Nederland, om gezamenlijke groepsprofielen op te stellen. Meer informatie over het cookiegebruik op de <a href=\"https://cookies.voorbeeldmedia.example/nl/website-overzicht\" target=\"_blank\"> Voorbeeld Media websites en apps</a> vind je <a href=\"https://cookies.voorbeeldmedia.example/nl/website-overzicht\" target=\"_blank\">hier</a>. Meer informatie over de verwerking van persoonsgegevens vind je in de <a href=\"https://www.voorbeeldmedia.example/privacy\" target=\"_blank\"> privacyverklaring van Voorbeeld Media </a> respectievelijk van deze derden.</p><p> Door op \"Akkoord\" te klikken, ga je akkoord met het plaatsen en gebruik van cookies via <a href=\"https://cookies.voorbeeldmedia.example/nl/website-overzicht\" target=\"_blank\">Voorbeeld Media websites en apps</a> en de verwerking van persoonsgegevens door Voorbeeld Media en derden voor de hiervoor genoemde doeleinden, alsmede met de verstrekking van je (persoons)gegevens aan Sanoma,  DPG Media en RTL Nederland voor de totstandkoming van gezamenlijke groepsprofielen.</p></div></div>";

        public string HardConsentWallAgree => "Akkoord";

        /// <summary>
        /// Stores the settings service used by the banner words and the paywall URLs; no lookup
        /// happens until a property or method is called.
        /// </summary>
        public Translate(ISettingsService settingsService)
        {
            _settingsService = settingsService;
        }
    }
}
