// Stand-in for NGUI (project fork, not in the repository): UILayout, the fork's base of layout containers (UIList) with a virtual repositionNow and Reposition.
using UnityEngine;

public class UILayout : UIWidgetContainer
{
	public virtual bool repositionNow { set { if (value) Reposition(); } }

	public virtual void Reposition() { }
}
