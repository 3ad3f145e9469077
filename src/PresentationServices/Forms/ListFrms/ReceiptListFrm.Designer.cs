namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    partial class ReceiptListFrm
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
