/*
 * Shows a message dialog from the panel_updatemessagebox prefab with OK, Yes/No or OK/Cancel
 * buttons, and passes the pressed button to a callback as a MessageBoxResult. Pop wraps Show as an
 * enumerable that writes the result into a ReturnTuple and yields each frame until the dialog
 * object is destroyed or deactivated.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

public class UpdateMessageBox : MonoBehaviour
{
    public enum MessageBoxResult
    {
        None,
        OK,
        YES,
        NO,
        CANCEL
    }

    public enum MessageBoxType
    {
        None,
        OK,
        YES_NO,
        OK_CANCEL
    }

    /// <summary>
    /// Defaults to an OK box with no callback.
    /// </summary>
    public static UIPanelUpdateMessageBox Show(string message)
    {
        return Show(message, MessageBoxType.OK);
    }

    public static UIPanelUpdateMessageBox Show(string message, MessageBoxType type)
    {
        return Show(message, type, null);
    }

    public static UIPanelUpdateMessageBox Show(string message, MessageBoxType type, Action<MessageBoxResult> callback)
    {
        string m_PrefabName = "ui/prefab/panel_updatemessagebox";
        UIPanelUpdateMessageBox dialog = ECUpdateUIManagerInstance.Value.CreateDialog<UIPanelUpdateMessageBox>(m_PrefabName);

        UpdateMsgBoxSleepControl.AddSleepControl(dialog.gameObject, 30, 30000);

        // None matches no case, so no button is enabled and no handler is set. For OK and
        // OK_CANCEL the Yes button reports OK, and for YES_NO it reports YES.
        switch (type)
        {
            case MessageBoxType.OK:
                {
                    dialog.EnabelYes();
                    if (callback != null)
                        dialog.SetYesHandle(() => callback(MessageBoxResult.OK));
                }
                break;
            case MessageBoxType.YES_NO:
                {
                    dialog.EnabelYesNO();
                    if (callback != null)
                    {
                        dialog.SetYesHandle(() => callback(MessageBoxResult.YES));
                        dialog.SetNoHandle(() => callback(MessageBoxResult.NO));
                    }
                }
                break;
            case MessageBoxType.OK_CANCEL:
                {
                    dialog.EnableYesCancle();
                    if (callback != null)
                    {
                        dialog.SetYesHandle(() => callback(MessageBoxResult.OK));
                        dialog.SetNoHandle(() => callback(MessageBoxResult.CANCEL));
                    }
                }
                break;
        }

        dialog.Txt_Message.supportEncoding = true;
        dialog.Txt_Message.text = message;
        dialog.gameObject.SetActive(true);

        return dialog;
    }

    public static IEnumerable Pop(string message, MessageBoxType type)
    {
        return Pop(message, type, null);
    }

    public static IEnumerable Pop(string message, MessageBoxType type, ReturnTuple<MessageBoxResult> result)
    {
        if (result != null)
        {
            // The result is reset to None first, so it stays None if the dialog closes without any
            // button handler firing.
            result.value = MessageBoxResult.None;
        }

        UIPanelUpdateMessageBox dialog = Show(message, type, delegate(MessageBoxResult ret)
        {
            if (result != null) result.value = ret;
        });

        GameObject go = dialog.gameObject;
        // Unity's bool check on go also ends the loop when the object is destroyed, not only when
        // it is deactivated.
        while (go && go.activeSelf)
        {
            yield return null;
        }
    }
}
