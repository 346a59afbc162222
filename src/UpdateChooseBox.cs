/*
 * Coroutine-style dialogs that ask the player about an update and wait until a button is pressed.
 * Each method builds the panel_updatechoose prefab, shows one of its two groups and hides the
 * other. Its buttons set a local flag and the caller's ReturnTuple, and the method yields every
 * frame until the flag is set, then destroys the dialog. Because these are iterator methods,
 * nothing runs until the caller iterates the result, for example as a coroutine, and the result is
 * final only once iteration ends.
 */
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UpdateChooseBox
{
    public static IEnumerable ChooseWhetherUpdate(string title, string content, ReturnTuple<bool> result)
    {
        string m_PrefabName = "ui/prefab/panel_updatechoose";
        GameObject dialog = ECUpdateUIManagerInstance.Value.CreateDialog(m_PrefabName);
        // Sleep control is added with a 30 second wake time and priority 30000 for both phases.
        UpdateMsgBoxSleepControl.AddSleepControl(dialog.gameObject, 30, 30000);

        GameObject Group_UpdateTypeChoose = ECUnityHelper.FindChild(dialog, new string[] { "Widget", "Group_UpdateTypeChoose" });
        Group_UpdateTypeChoose.SetActive(false);

        GameObject Group_UpdateChoose = ECUnityHelper.FindChild(dialog, new string[] { "Widget", "Group_UpdateChoose" });
        Group_UpdateChoose.SetActive(true);
        ECUnityHelper.FindChild(Group_UpdateChoose, new string[] { "Scroll View", "Txt_UpdateMessageTitle" }).GetComponent<UILabel>().text = title;
        ECUnityHelper.FindChild(Group_UpdateChoose, new string[] { "Scroll View", "Txt_UpdateMessage" }).GetComponent<UILabel>().text = content;

        bool hasChoose = false;
        // The result reads false until Yes is pressed, and both handlers capture hasChoose, which
        // ends the wait below.
        result.value = false;
        EventDelegate.Add(ECUnityHelper.FindChild(Group_UpdateChoose, "Btn_Yes").GetComponent<UIButton>().onClick, delegate ()
        {
            hasChoose = true;
            result.value = true;
        });
        EventDelegate.Add(ECUnityHelper.FindChild(Group_UpdateChoose, "Btn_No").GetComponent<UIButton>().onClick, delegate ()
        {
            hasChoose = true;
            result.value = false;
        });

        // The loop yields one frame at a time and has no timeout, so it ends only when a button
        // handler sets hasChoose.
        while (hasChoose == false)
        {
            yield return null;
        }

        ECUpdateUIManagerInstance.Value.DestroyDialog(dialog);
    }

    public static IEnumerable ChooseYYBUpdateStyle(ReturnTuple<YYBUpdateStyle> result)
    {
        string m_PrefabName = "ui/prefab/panel_updatechoose";
        GameObject dialog = ECUpdateUIManagerInstance.Value.CreateDialog(m_PrefabName);
        UpdateMsgBoxSleepControl.AddSleepControl(dialog.gameObject, 30, 30000);
        GameObject Group_UpdateChoose = ECUnityHelper.FindChild(dialog, new string[] { "Widget", "Group_UpdateChoose" });
        Group_UpdateChoose.SetActive(false);

        GameObject Group_UpdateTypeChoose = ECUnityHelper.FindChild(dialog, new string[] { "Widget", "Group_UpdateTypeChoose" });
        Group_UpdateTypeChoose.SetActive(true);

        bool hasChoose = false;
        // None means no choice has been made yet, Btn_Type01 maps to InGame, and Btn_Type02 maps
        // to PopYYB.
        result.value = YYBUpdateStyle.None;
        EventDelegate.Add(ECUnityHelper.FindChild(Group_UpdateTypeChoose, "Btn_Type01").GetComponent<UIButton>().onClick, delegate ()
        {
            hasChoose = true;
            result.value = YYBUpdateStyle.InGame;
        });
        EventDelegate.Add(ECUnityHelper.FindChild(Group_UpdateTypeChoose, "Btn_Type02").GetComponent<UIButton>().onClick, delegate ()
        {
            hasChoose = true;
            result.value = YYBUpdateStyle.PopYYB;
        });

        while (hasChoose == false)
        {
            yield return null;
        }

        ECUpdateUIManagerInstance.Value.DestroyDialog(dialog);
    }

    public enum YYBUpdateStyle
    {
        None,
        InGame,
        PopYYB
    }
}
