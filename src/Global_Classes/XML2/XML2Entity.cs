/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace ImportApp.Global_Classes.XML2
{
    class XML2Entity
    {
        public XML2Entity()
        {

        }
    }
}
