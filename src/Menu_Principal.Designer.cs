namespace TorveVan
{
    partial class Menu_Principal
    {
        private void InitializeComponent()
        {
        }
    }
}
