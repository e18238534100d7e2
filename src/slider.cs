/// <summary>
/// Draws the mybg texture at its own size in the screen's top-right corner, 5 pixels in.
/// </summary>
[System.Serializable]
public class slider : UnityEngine.MonoBehaviour
{
	public UnityEngine.GUISkin mainmenuSkin;
	
	public UnityEngine.Texture2D mybg;
	
	/// <summary>
	/// Shared multiplier that rotate.Update reads to scale its spin rate.
	/// </summary>
	public static float mp = 1f;
	
	public static string days = " days per second";
	
	public void OnGUI()
	{
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(checked(UnityEngine.Screen.width - mybg.width - 5), 5f, mybg.width, mybg.height), mybg);
	}
}
