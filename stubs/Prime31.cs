// Stand-in for the Prime31 plug-in's base classes: empty, as the Google IAB components that derive from them.
using UnityEngine;


namespace Prime31
{
	public class AbstractManager : MonoBehaviour
	{
	}


	public class MonoBehaviourGUI : MonoBehaviour
	{
	}
}
