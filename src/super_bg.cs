/// <summary>
/// Alternates switch_face between 0 and 1 on a timer while player.item_case is 1, so face 0 holds
/// about 0.4 seconds and face 1 about 0.2 seconds.
/// </summary>
[System.Serializable]
public class super_bg : UnityEngine.MonoBehaviour
{
public super_bg()
{
}
private float time_ExpTime;
private int switch_face;
public UnityEngine.Texture undeadmode_1;
public UnityEngine.Texture undeadmode_2;
public virtual void  Start()
{
this.time_ExpTime = 0;
this.switch_face = 0;
}

public virtual void  OnGUI()
{
if (player.item_case == 1)
{
if (!(this.time_ExpTime >= 0.4f))
{
this.time_ExpTime += UnityEngine.Time.deltaTime;
}
else
{
if (this.switch_face == 1)
{
this.switch_face = 0;
this.time_ExpTime = 0;
}
else
{
if (this.switch_face == 0)
{
this.switch_face = 1;
this.time_ExpTime = 0.2f;
}
}
}
}
}

public virtual void  Main()
{
}
}
