// Stand-in for the Daikon Forge GUI controls that the script uses; it draws nothing.
using UnityEngine;

public class dfLabel : MonoBehaviour
{
    public string Text { get; set; }
}
public class dfButton : MonoBehaviour { }
public class dfTweenFloat : MonoBehaviour
{
    public bool IsPlaying { get; private set; }
    public void Play() => IsPlaying = true;
}
