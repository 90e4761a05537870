/*
 * An empty internal class whose parameterless constructor does nothing.
 */
using System.Windows.Forms;
namespace HarfHazinesi
{
    internal class AccessSchemaReminder
    {
        public AccessSchemaReminder()
        {
        }
    }
}
