/*
 * Four hover handlers each show a localized tooltip on the text box that raised the event. Each
 * handler reads its own message key (Msg0 to Msg3) from the "Pango.DetailSetting_Designer"
 * resource set and passes that text, together with the box, to CommonSetting.ToopTisMessage.
 */
using Localization = Aw.Evderix.Edu.Localization.Localization;
using FenteVo.GUI;
using FenteVo.GUI.Commons;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls.NewDesign;
using System;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    public partial class DetailSetting : MessageWinBase
    {
        #region Event Handler

        /// <summary>
        /// 首层铺板线宽
        /// </summary>
        private void first_xiankuan_Hover(object sender, EventArgs e)
        {
            // The `as` cast gives null for any sender that is not a CTMTextBox, so the handler
            // does nothing instead of throwing; the other three handlers use the same guard.
            CTMTextBox box = sender as CTMTextBox;
            if (box != null)
            {
                // The text is fetched from the resource manager again on each hover rather than
                // cached.
                CommonSetting.ToopTisMessage(box, Localization.ResManager.Instance.GetResource("Pango.DetailSetting_Designer", "Msg0").ToString());
            }
        }

        /// <summary>
        /// 首层铺板层厚
        /// </summary>
        private void first_cenghou_Hover(object sender, EventArgs e)
        {
            CTMTextBox box = sender as CTMTextBox;
            if (box != null)
            {
                CommonSetting.ToopTisMessage(box, Localization.ResManager.Instance.GetResource("Pango.DetailSetting_Designer", "Msg1").ToString());
            }
        }
        /// <summary>
        /// 铺板层厚
        /// </summary>
        private void cenghou_Hover(object sender, EventArgs e)
        {
            CTMTextBox box = sender as CTMTextBox;
            if (box != null)
            {
                CommonSetting.ToopTisMessage(box, Localization.ResManager.Instance.GetResource("Pango.DetailSetting_Designer", "Msg2").ToString());
            }
        }
        /// <summary>
        /// 底部切平
        /// </summary>
        private void dibuqieping_Hover(object sender, EventArgs e)
        {
            CTMTextBox box = sender as CTMTextBox;
            if (box != null)
            {
                CommonSetting.ToopTisMessage(box, Localization.ResManager.Instance.GetResource("Pango.DetailSetting_Designer", "Msg3").ToString());
            }
        }

        #endregion
    }
}
