using System;
using UnityEngine;

/// <summary>
/// Script of the update message box: a message and Yes / No / Cancel buttons. A button calls its
/// handler and closes the box. No and Cancel share the No handler.
/// </summary>
public class UIPanelUpdateMessageBox : MonoBehaviour
{
	public UILabel Txt_Message;
	public GameObject Btn_Yes;
	public GameObject Btn_No;
	public GameObject Btn_Cancel;

	private Action m_yesHandle;
	private Action m_noHandle;

	void Awake()
	{
		if (Txt_Message == null) Txt_Message = UIPanelUpdateChild.Get<UILabel>(gameObject, "Txt_Message");
		if (Btn_Yes == null) Btn_Yes = UIPanelUpdateChild.Group(gameObject, "Btn_Yes");
		if (Btn_No == null) Btn_No = UIPanelUpdateChild.Group(gameObject, "Btn_No");
		if (Btn_Cancel == null) Btn_Cancel = UIPanelUpdateChild.Group(gameObject, "Btn_Cancel");
		UIEventListener.Get(Btn_Yes).onClick = delegate { Close(m_yesHandle); };
		UIEventListener.Get(Btn_No).onClick = delegate { Close(m_noHandle); };
		UIEventListener.Get(Btn_Cancel).onClick = delegate { Close(m_noHandle); };
		ShowButtons(false, false, false);
	}

	public void EnabelYes() { ShowButtons(true, false, false); }

	public void EnabelYesNO() { ShowButtons(true, true, false); }

	public void EnableYesCancle() { ShowButtons(true, false, true); }

	public void SetYesHandle(Action handle) { m_yesHandle = handle; }

	public void SetNoHandle(Action handle) { m_noHandle = handle; }

	private void ShowButtons(bool yes, bool no, bool cancel)
	{
		Btn_Yes.SetActive(yes);
		Btn_No.SetActive(no);
		Btn_Cancel.SetActive(cancel);
	}

	private void Close(Action handle)
	{
		ECUpdateUIManagerInstance.Value.DestroyDialog(gameObject);
		if (handle != null) handle();
	}
}
