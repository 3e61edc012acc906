// Stand-in for RCC_CarControllerV3, a third-party car-physics asset that can't be had: the scripts
// only switch it on and off. Also the UnityScript.Lang and Boo.Lang namespaces that the scripts
// name and don't use.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
}

namespace UnityScript.Lang
{
	internal static class Namespace
	{
	}
}

namespace Boo.Lang
{
	internal static class Namespace
	{
	}
}
