// SKELETON (temporary)
namespace Project_ID_Card_Part1
{
    public partial class Mail_Send : System.Windows.Forms.Form
    {
        public Mail_Send(Form1 F1) { }
    }
}
