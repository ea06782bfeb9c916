using System;
using System.Collections;

using DRAROVIO.Anzeigen.DataLayer;

namespace DRAROVIO.Anzeigen.Business.Globales
{
    /// <summary>
    /// LH steht für LadeHandler.
    /// Diese Klasse übernimmt das Laden aller nötigen Ressourcen aus der DB 
    /// und stellt diese im Zugzug zur Verfügung.
    /// </summary>


    class LHManager
    {

        #region Properties

        /// <summary>
        /// Holds the configurations loaded by loadLH. It stays an empty list until loadLH has run.
        /// </summary>
        public static ArrayList aryConfigs = new ArrayList();

        #endregion

        #region Members
        #endregion

        #region Constructors

        public LHManager()
        {
        }

        #endregion

        #region Methods


        public static void loadLH()
        {
            // A null result from the database means loading failed. It is turned into an exception
            // so import does not start without configuration.
            aryConfigs = (new DBConnection()).GetConfigs();
            if (aryConfigs == null)
                throw new Exception("Fehler beim Laden der Konfiguration aus der DB.");
        }

        #endregion
    }
}
