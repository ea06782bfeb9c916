namespace ImportApp.DRAROVIO.Anzeigen.Business.Interfaces
{
    /// <summary>
    /// A being a notice is dedicated to (BOMensch).
    /// </summary>
    public interface ILebewesen
    {
        string gibVollenNamenDesLebewesens();
    }
}
