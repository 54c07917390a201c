/*
 * Declares a private enum of statuses nested in the partial uc_DefterBeyan control, and gives each
 * member a Description attribute with its display text.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Ralvaro.Classes;
using static Ralvaro.Classes.clsDefterBeyan;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using clsDefterBeyan = Ralvaro.Classes.clsDefterBeyan;

namespace Ralvaro.UserControls
{
    public partial class uc_DefterBeyan : UserControl
    {
        private enum Durumlar // Tutulan Beyanın Durumu
        {
            [Description("Bekliyor")] Bekliyor = 1,
            [Description("Hatalı")] Hatali = 2,
            /// <summary>
            /// Values jump from 2 to 99, so integer conversions must use these exact numbers, and
            /// zero, the enum default, matches no member.
            /// </summary>
            [Description("Gönderildi")] Gonderildi = 99,
            
        }
        
    }
}
