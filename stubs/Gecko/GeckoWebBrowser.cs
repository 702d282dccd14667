// Sustituto del control GeckoFX, un motor de render que aquí no funciona: un control sencillo con el
// único miembro que llama el programa, que muestra la dirección a la que se le ha enviado.
using System.Windows.Forms;

namespace Gecko
{
    public class GeckoWebBrowser : Label
    {
        public void Navigate(string url)
        {
            Text = url;
        }
    }
}
