/*
 * Declares two enumerations whose members take implicit values counting up from zero, so each
 * type's first member is its default.
 */
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using Gartetix.GartetixX.Localization;
using Gartetix.GartetixX.Log;
using Gartetix.GartetixX.Message.Properties;

namespace Gartetix.GartetixX.Message
{
    public enum MessageDialogIcon
    {
        /// <summary>
        /// Being first, None is zero, the value an unset MessageDialogIcon holds.
        /// </summary>
        None,
        Error,
        Hand,
        Shield,
        Question,
        Exclamation,
        Warning,
        Information,
        Asterisk,
        Application,
        WinLogo,
        Premium,
    }

    public enum NotifyType
    {
        Info,
        Alert,
        AlertWithTimeout
    }
}
