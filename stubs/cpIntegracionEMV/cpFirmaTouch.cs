// Stand-in for the card-terminal library (a device and a payment gateway that cannot be had here).
// cpFirmaTouch: the touch signature panel. There is no touch device here, so EsTouch() is false and
// the program signs on the reader's panel (cpIntegraEMV.sndObtieneFirmaPanel) instead.

namespace cpIntegracionEMV
{
    public class cpFirmaTouch
    {
        public cpFirmaTouch()
        {
        }

        /// <summary>"" or null on success; otherwise why the signature could not be taken.</summary>
        public string Error { get; private set; } = "";

        /// <summary>The captured signature as hex text.</summary>
        public string TextoHEXFirmaPanel { get; private set; } = "";

        public bool EsTouch() { return false; }

        public void ObtieneFirmaPanel(string message)
        {
            TextoHEXFirmaPanel = "";
            Error = "El dispositivo no es táctil";
        }
    }
}
