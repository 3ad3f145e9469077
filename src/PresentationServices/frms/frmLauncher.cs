using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;

using Excel = Microsoft.Office.Interop.Excel;
namespace ELVELIA.PresentationServices.frms
{
}
