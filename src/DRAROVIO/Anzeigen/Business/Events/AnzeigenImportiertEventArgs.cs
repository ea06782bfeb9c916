/*
 * Empty event arguments: the event carries no data beyond the fact that it was raised.
 */
using System;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Events
{
    public class AnzeigenImportiertEventArgs : EventArgs
    {

        public AnzeigenImportiertEventArgs()
        { }

    }
}
