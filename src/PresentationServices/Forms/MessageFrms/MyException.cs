/*
 * Exception type with only a parameterless constructor and no added members.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace ELVELIA.PresentationServices.Forms.MessageFrms
{
    class MyException : Exception
    {
        public MyException()
        {
        }
    }
}
