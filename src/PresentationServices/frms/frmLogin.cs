using System.Data.Odbc;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;
namespace ELVELIA.PresentationServices.frms
{
}
