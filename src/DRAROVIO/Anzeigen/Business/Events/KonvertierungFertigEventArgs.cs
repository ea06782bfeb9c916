/*
 * Event arguments that convert an untyped ArrayList of ads into a typed IAnzeige array once, in
 * the constructor, and expose it through the getter-only Anzeigen property.
 */
using System;
using System.Linq;
using System.Collections;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Events
{
    public class KonvertierungFertigEventArgs : EventArgs
    {

        private IAnzeige[] _aryAnzeigen;

        public KonvertierungFertigEventArgs(System.Collections.ArrayList aryAnzeigen)
        {
            try
            {
                // ToArray throws if the list is null or any element is not an IAnzeige; the catch
                // below swallows that, leaving Anzeigen null.
                _aryAnzeigen = (IAnzeige[])aryAnzeigen.ToArray(typeof(IAnzeige));
            }
            catch (Exception ex)
            {
                string m = ex.Message;
            }
        }

        public IAnzeige[] Anzeigen
        {
            get { return _aryAnzeigen; }
        }

    }
}
