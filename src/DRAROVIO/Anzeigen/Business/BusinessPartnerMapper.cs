/*
 * Maps a licence holder, or a specific partner number, to a fixed business partner ID, returning 0
 * when no mapping exists.
 */
using System;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    internal class BusinessPartnerMapper
    {
        private LHConfig lhConfig;

        public BusinessPartnerMapper(LHConfig lhConfig)
        {
            this.lhConfig = lhConfig;
        }

        /// <summary>
        /// The first check comes before the switch and overrides it for one licence holder. Its
        /// "express" test ignores case. The default "" always takes the early return. A null
        /// optionSource makes the null-conditional yield null, which is not equal to false, so the
        /// switch value is returned instead. One licence holder gets its configured OwnerID rather
        /// than a constant.
        /// </summary>
        public int FindDefault(string optionSource = "")
        {
            if (lhConfig.ID == (int)LicenceHolderList.NAME.WochenkurierDueren && optionSource?.ToLower().Contains("express") == false)
            {
                return 7613;
            }

            switch (lhConfig.ID)
            {
                case (int)LicenceHolderList.NAME.raltatraGmbH:
                    return 1143;
                case (int)LicenceHolderList.NAME.ONetzIsernhagenMitteilungsblatt:
                    return 2716;
                case (int)LicenceHolderList.NAME.WochenkurierDueren:
                    return 6108;
                case (int)LicenceHolderList.NAME.SaarländischeVolkszeitung:
                    return 1273;
                case (int)LicenceHolderList.NAME.KoblenzerWochenspiegel:
                    return 3307;
                case (int)LicenceHolderList.NAME.GARREREL_Trauerportal:
                    return 3379;
                case (int)LicenceHolderList.NAME.AugsburgerAllgemeineZeitung:
                    return lhConfig.OwnerID;
                case (int)LicenceHolderList.NAME.LORVAVIAOnlineMittelurmark:
                    return 788;
                case (int)LicenceHolderList.NAME.LORVAVIAOnlineGoerden:
                    return 575;
                case (int)LicenceHolderList.NAME.DRAROVIOExport:
                    return 3658;
                case (int)LicenceHolderList.NAME.PressArtikelExportAuskunftsportalUnterfranken:
                    return 1121;
                case (int)LicenceHolderList.NAME.FestnetzPublishing:
                    return 1898;
                case (int)LicenceHolderList.NAME.VestischeAnzeigenökt:
                    return 14112;
                case (int)LicenceHolderList.NAME.GARRERELDanksagungsportalgemeinsam:
                    return 5629;
                case (int)LicenceHolderList.NAME.DraderenonlineGutenbergPartner:
                    return 6204;
                case (int)LicenceHolderList.NAME.RadioOre:
                    return 11388;
                case (int)LicenceHolderList.NAME.DreiländerKurier:
                    return 25428;
                case (int)LicenceHolderList.NAME.LoengerichterNachrichten:
                    return 27864;
                case (int)LicenceHolderList.NAME.AnzeiggerDesLandkreisesMayen:
                    return 28196;
                case (int)LicenceHolderList.NAME.DerOsten:
                    return 5505;
                case (int)LicenceHolderList.NAME.MixedFotoDesign:
                    return 6260;
                case (int)LicenceHolderList.NAME.Meyer:
                    return 5711;
            }
            // Any licence holder not listed here gets 0.
            return 0;
        }
        /// <summary>
        /// An exact string match is required, so leading zeros and whitespace count; any other
        /// number yields 0.
        /// </summary>
        public int FindByPartnerNo(string partnerNo)
        {
            switch (partnerNo)
            {
                case "0001251931":
                    return 6162;
            }
            return 0;
        }
    }
}
