/*
 * Shows AntdUI modal dialogs over a given form: a warning with a single close button and no return
 * value, and an info dialog whose DialogResult is passed back to the caller.
 */
using AntdUI;
using System.Windows.Forms;

namespace ZendeTec.Helper
{
    public class ModalHelper
    {
        /// <summary>
        /// 警告
        /// </summary>
        /// <param name="form"></param>
        /// <param name="title"></param>
        /// <param name="content"></param>
        public static void Warn(Form form,string title,string content)
        {
            // MaskClosable = false stops a click outside from closing the dialog, and the null
            // CancelText leaves only the OK button.
            AntdUI.Modal.open(new AntdUI.Modal.Config(form, title, content, TType.Warn)
            {
                MaskClosable = false,
                Width = 300,
                CancelText = null,
                OkText = "关闭",
                OkType = TTypeMini.Info
            });
        }
        /// <summary>
        /// 信息
        /// </summary>
        /// <param name="form"></param>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static DialogResult Info(Form form, string title, string content)
        {
            // Keeps the default buttons, so the caller can branch on the returned DialogResult.
            return AntdUI.Modal.open(new AntdUI.Modal.Config(form, title, content, TType.Info)
            {
                MaskClosable = false,
                OkType = TTypeMini.Info
            });
        }

    }
}
