// Stand-in for Unity 3's UnityEngine.ExecuteInEditMode: there is no editor here, so it changes nothing.
namespace UnityEngine
{
    public class ExecuteInEditMode : System.Attribute
    {
    }
}
