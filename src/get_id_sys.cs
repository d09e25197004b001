/*
 * Builds a four-character device code by joining the graphics device ID, processor count, graphics
 * memory size and system memory size as text. It then samples the characters at 0, 1/4, 1/2 and
 * 3/4 of that text's length.
 */
using UnityEngine;

public class get_id_sys : MonoBehaviour
{
    public string get()
    {
        string a = "";
        a += SystemInfo.graphicsDeviceID.ToString();
        a += SystemInfo.processorCount.ToString();
        a += SystemInfo.graphicsMemorySize.ToString();
        a += SystemInfo.systemMemorySize.ToString();

        string tth = "";
        for (float i = 0; i < 1; i += 0.25f)
        {
            // The index is truncated toward zero; for a 10-character string the loop picks indices
            // 0, 2, 5 and 7.
            int ll = (int)(i * a.Length);
            char l = a[ll];
            tth += l.ToString();
        }

        return tth;
    }
}
