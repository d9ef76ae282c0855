/*
 * Holds the app's Dutch user-facing texts as compile-time constants, grouped in nested static
 * classes by feature: advertising, authentication, consent, general dialog words, location, sales
 * prompts and SoftPorous offers. Several names match ITranslate members. Being const, each value
 * is copied into the code that reads it, so a changed string reaches another assembly only once
 * that assembly is rebuilt. Some values carry HTML markup and need a view that renders it.
 */
using OBDEZA.MobileApps.NewsApp.Cxense;

namespace OBDEZA.MobileApps.NewsApp.Words
{
    public static class Words
    {
        /// <summary>
        /// Label text for native advertisements; ITranslate has a member of the same name.
        /// </summary>
        public static class Advertising
        {
            public const string NativeAdName = "Advertorial";
        }

        /// <summary>
        /// Log-off confirmation dialog texts plus a plain sales prompt.
        /// </summary>
        public static class Authentication
        {
            public const string LogOffDialogTitle = "Afmelden";

            public const string LogOffDialogMessage = "Bent u zeker dat u wil afmelden?";

            /// <summary>
            /// Carries the message of SalesEntry.FreeArticleSubscriberWithoutDigital as plain text,
            /// without the bold and underline tags.
            /// </summary>
            public const string SalesEntry = "U kan spijtig genoeg niet verder. klik hier voor een leesformule met digitale toegang.";
        }

        /// <summary>
        /// Consent-wall title, body and agree button, plus the label for editing privacy settings.
        /// </summary>
        public static class GDPR
        {
            public const string EditGDPRSettings = "Privacy Aanpassen";
            public const string HardConsentWallTitle = "Gebruik van gegevens";
            /// <summary>
            /// Verbatim string: each doubled quote becomes a single quote character in the value.
            /// The body is HTML with two paragraphs and anchors, so it needs an HTML-rendering
            /// view. The agree word quoted in the text equals HardConsentWallAgree, so changing one
            /// means changing the other.
            /// </summary>
            public const string HardConsentWallBody =
            @"<p>Op <a href=""https://cookies.uitgeverij-noord.example/nl/website-overzicht"">Uitgeverij Noord websites en apps</a> gebruiken Uitgeverij Noord en derden cookies en vergelijkbare technieken (""cookies"") voor functionele en analytische doeleinden, om het mogelijk te maken content via social media te delen, om informatie te verzamelen over je surfgedrag en die informatie toe te voegen aan je klantprofiel en om ervoor te zorgen dat je voor jou relevante inhoud en advertenties te zien krijgt. Daarbij kunnen je gegevens ook gebruikt worden voor het koppelen van apparaten, offline gegevensvergelijking en om precieze geografische locatiegegevens te verwerken. Uitgeverij Noord deelt de informatie die zij verkrijgt middels het gebruik van cookies, waaronder ook persoonsgegevens, in een samenwerkingsverband genaamd <a href=""https://nlprofiel.nl/ik-ben-consument/"">NLProfiel</a> met Sanoma,  DPG Media en RTL Nederland, om gezamenlijke groepsprofielen op te stellen. Meer informatie over het cookiegebruik op de <a href=""https://cookies.uitgeverij-noord.example/nl/website-overzicht"" target=""_blank""> Uitgeverij Noord websites en apps</a> vind je <a href=""https://cookies.uitgeverij-noord.example/nl/website-overzicht"" target=""_blank"">hier</a>. Meer informatie over de verwerking van persoonsgegevens vind je in de <a href=""https://www.uitgeverij-noord.example/privacy"" target=""_blank""> privacyverklaring van Uitgeverij Noord </a> respectievelijk van deze derden.</p><p> Door op ""Akkoord"" te klikken, ga je akkoord met het plaatsen en gebruik van cookies via <a href=""https://cookies.uitgeverij-noord.example/nl/website-overzicht"" target=""_blank"">Uitgeverij Noord websites en apps</a> en de verwerking van persoonsgegevens door Uitgeverij Noord en derden voor de hiervoor genoemde doeleinden, alsmede met de verstrekking van je (persoons)gegevens aan Sanoma,  DPG Media en RTL Nederland voor de totstandkoming van gezamenlijke groepsprofielen.</p></div></div>";
            public const string HardConsentWallAgree = "Akkoord";
        }

        /// <summary>
        /// Shared dialog words and loading messages used across features.
        /// </summary>
        public static class General
        {
            public const string LoadingDeeplinkArticleMessage = "Even geduld, we halen uw artikel op...";

            public const string IdfaPermissionDescription = "Bij de volgende stap vragen we uw toestemming om relevante advertenties te tonen. U kunt deze instelling altijd wijzigen.";
            public const string OK = "OK";
            public const string Cancel = "Annuleren";
            public const string Ignore = "Negeer";
            public const string Open = "Open";
            public const string Listen = "Luister";
            public const string Podcast = "Podcast";
            public const string Continue = "Ga verder";
        }

        /// <summary>
        /// Body text asking the user to always allow location use in Settings.
        /// </summary>
        public static class Location
        {
            public const string DisabledLocationPopupBody = "Ga naar Instellingen en geef deze app altijd toestemming voor het gebruiken van je locatie.";
        }

        /// <summary>
        /// Paywall prompts by reader kind: a FreeArticle set and a PlusAndBrooklyn set, each with
        /// strings for subscribers without digital access, former subscribers, prospects and
        /// anonymous readers; the second set adds a plain subscriber text. Most carry bold and
        /// underline tags and need a view that renders simple HTML.
        /// </summary>
        public static class SalesEntry
        {
            public const string FreeArticleSubscriberWithoutDigital = "U kan spijtig genoeg niet verder. <b><u>Klik hier</u></b> voor een leesformule met digitale toegang.";
            public const string FreeArticleExSubscriber = "Wilt u alle artikels lezen? Word abonnee en <b><u>kies je leesformule></u></b>";
            public const string FreeArticleProspects = "Wilt u alle artikels lezen? Word voordelig abonnee en <b><u>kies je leesformule></u></b>";
            public const string FreeArticleAnonymous = "Wilt u alle artikels lezen? Word voordelig abonnee en <b><u>kies je leesformule></u></b>";
            public const string PlusAndBrooklynSubscriber = "Dit artikel is exclusief voor abonnees.";
            public const string PlusAndBrooklynSubscriberWithoutDigital = "U kan spijtig genoeg niet verder. <b><u>Klik hier</b></u> voor een leesformule met digitale toegang.";
            public const string PlusAndBrooklynExSubscriber = "Als abonnee kan u dit artikel lezen. Word abonnee en <b><u>kies je leesformule></u></b>";
            public const string PlusAndBrooklynProspects = "Als abonnee kan u dit artikel voordelig lezen. Word abonnee en <b><u>kies je leesformule></u></b>";
            public const string PlusAndBrooklynAnonymous = "Wilt u alle artikels lezen? Word voordelig abonnee en <b><u>kies je leesformule></u></b>";
        }

        /// <summary>
        /// SoftPorous offer texts in Droid and Ios variants, plus a top banner title with no
        /// platform suffix. On each platform the banner and expanded titles hold the same text, and
        /// both close buttons share one text, so each pair must be edited together to stay
        /// identical. The € sign relies on the source file keeping its encoding.
        /// </summary>
        public static class SoftPorous
        {
            public const string SoftPorousBannerTitleDroid = "Lees Het Ochtendblad voor maar €1!";
            public const string SoftPorousExpandedTitleDroid = "Lees Het Ochtendblad voor maar €1!";
            public const string SoftPorousExpandedDescriptionDroid = "Liever altijd onbeperkte toegang tot onze journalistiek? Profiteer nu van dit uitzonderlijke aanbod!";
            public const string SoftPorousExpandedButtonActionDroid = "Ontdek het aanbod >";
            public const string SoftPorousExpandedButtonCloseDroid = "Nee dank u";
            public const string SoftPorousBannerTitleIos = "Het Ochtendblad is meer dan een nieuwskrant!";
            public const string SoftPorousExpandedTitleIos = "Het Ochtendblad is meer dan een nieuwskrant!";
            public const string SoftPorousExpandedDescriptionIos = "De feiten helder beschreven met onderbouwde duiding en achtergrond. Van politiek over economie tot cultuur en sport, op papier én digitaal.";
            public const string SoftPorousExpandedButtonActionIos = "Ontdek Het Ochtendblad >";
            public const string SoftPorousExpandedButtonCloseIos = "Nee dank u";
            public const string SoftPorousTopBannerTitle = "Dit artikel is exclusief voor abonnees, maar we bieden het u gratis aan.";
        }
    }
}
