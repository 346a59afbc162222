using System.Collections;
using UnityEngine;

/// <summary>
/// Program update through the app store client ("yyb" / "pop_yyb" update methods). The store's
/// SDK is not part of this project, so either way ends at the store page (updateUrl) and waits
/// there for the player to install, like the "open_url" method.
/// </summary>
public static class ProgramUpdateYYB
{
    public static IEnumerable UpdateCoroutine(ProgramUpdate.VersionParam versionParam, UIPanelUpdate updatePanel, ReturnTuple<ProgramUpdate.ProgramsUpdateRetcode> result)
    {
        result.value_0 = ProgramUpdate.ProgramsUpdateRetcode.NotSuccess;
        var style = new ReturnTuple<UpdateChooseBox.YYBUpdateStyle>();
        foreach (var item in UpdateChooseBox.ChooseYYBUpdateStyle(style))
            yield return item;
        foreach (var item in PopYYBCoroutine(versionParam, updatePanel, result))
            yield return item;
    }

    public static IEnumerable PopYYBCoroutine(ProgramUpdate.VersionParam versionParam, UIPanelUpdate updatePanel, ReturnTuple<ProgramUpdate.ProgramsUpdateRetcode> result)
    {
        result.value_0 = ProgramUpdate.ProgramsUpdateRetcode.NotSuccess;
        Application.OpenURL(versionParam.updateUrl);
        foreach (var item in UpdateMessageBox.Pop(GameUpdateManager.Instance.GetString("waiting for finish update"), UpdateMessageBox.MessageBoxType.None))
            yield return item;
        yield return new WaitForSeconds(float.MaxValue);
    }
}
