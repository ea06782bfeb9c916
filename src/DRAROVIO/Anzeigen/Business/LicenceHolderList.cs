namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// Licence holders that BusinessPartnerMapper gives a fixed business partner. Their portal
    /// ids are not in the project; the values are placeholders from 1001 on, above every
    /// licence-holder id the project names, so that none matches a real licence holder by chance.
    /// Set the real ids here.
    /// </summary>
    class LicenceHolderList
    {
        public enum NAME
        {
            WochenkurierDueren = 1001,
            raltatraGmbH,
            ONetzIsernhagenMitteilungsblatt,
            SaarländischeVolkszeitung,
            KoblenzerWochenspiegel,
            GARREREL_Trauerportal,
            AugsburgerAllgemeineZeitung,
            LORVAVIAOnlineMittelurmark,
            LORVAVIAOnlineGoerden,
            DRAROVIOExport,
            PressArtikelExportAuskunftsportalUnterfranken,
            FestnetzPublishing,
            VestischeAnzeigenökt,
            GARRERELDanksagungsportalgemeinsam,
            DraderenonlineGutenbergPartner,
            RadioOre,
            DreiländerKurier,
            LoengerichterNachrichten,
            AnzeiggerDesLandkreisesMayen,
            DerOsten,
            MixedFotoDesign,
            Meyer
        }
    }
}
