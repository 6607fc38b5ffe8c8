namespace JalroZo
{
    partial class frmPreVenta
    {
        // Placeholder until the sale-note issue lands.
        private void InitializeComponent()
        {
        }
    }
}
