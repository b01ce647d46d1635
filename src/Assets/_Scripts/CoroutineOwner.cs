using UnityEngine;

// Runs coroutines on behalf of a game object that has no script of its own.
public class CoroutineOwner : MonoBehaviour
{
}
