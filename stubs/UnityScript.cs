// Stand-in for UnityScript's Array: a list that grows when an index past its end is set.
namespace UnityScript.Lang;

public class Array : System.Collections.Generic.List<object>
{
	public new object this[int index]
	{
		set
		{
			while (Count <= index)
				Add(null);
			base[index] = value;
		}
	}
}
