/// <summary>
/// Spins the object about its Y axis at speed times slider.mp degrees per second.
/// </summary>
[System.Serializable]
public class rotate : UnityEngine.MonoBehaviour
{
	public float speed;
	
	public rotate()
	{
		speed = 5f;
	}
	
	public void Update()
	{
		transform.Rotate(0f, -speed * slider.mp * UnityEngine.Time.deltaTime, 0f);
	}
}
