// Stand-ins for two render components of outside packages: a colour-grading camera effect and the
// standard assets' water. They keep the fields the game sets and draw nothing.
using UnityEngine;

public class AmplifyColorEffect : MonoBehaviour
{
}

namespace UnityStandardAssets.Water
{
    public class Water : MonoBehaviour
    {
        public int textureSize = 256;
        public int temp_int_set_q_oto;
    }
}
