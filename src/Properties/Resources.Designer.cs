namespace JalroZo.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("JalroZo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Imagen(string nombre)
        {
            return (Bitmap)ResourceManager.GetObject(nombre);
        }

        internal static Bitmap Agregar { get { return Imagen("Agregar"); } }
        internal static Bitmap Back { get { return Imagen("Back"); } }
        internal static Bitmap Change_Disk { get { return Imagen("Change_Disk"); } }
        internal static Bitmap buscar { get { return Imagen("buscar"); } }
        internal static Bitmap cancelar { get { return Imagen("cancelar"); } }
        internal static Bitmap cerra_SS { get { return Imagen("cerra_SS"); } }
        internal static Bitmap guardar { get { return Imagen("guardar"); } }
        internal static Bitmap nuevo { get { return Imagen("nuevo"); } }
        internal static Bitmap update { get { return Imagen("update"); } }
    }
}
