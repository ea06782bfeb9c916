/*
 * Event arguments that pass on an already typed IAnzeige array. The constructor stores the
 * reference it is given, so the caller and the handlers share the same array object.
 */
using System;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Events
{
    public class TAAufbereitetEventArgs : EventArgs
    {

        private IAnzeige[] _aryAnzeigen;

        public TAAufbereitetEventArgs(IAnzeige[] aryAnzeigen)
        {
            try
            {
                // A plain assignment cannot throw, so a null argument simply gives a null
                // AufbereiteteAnzeigen.
                _aryAnzeigen = aryAnzeigen;
            }
            catch (Exception ex)
            {
                string m = ex.Message;

            }
        }

        public IAnzeige[] AufbereiteteAnzeigen
        {
            get { return _aryAnzeigen; }
        }
    }
}
