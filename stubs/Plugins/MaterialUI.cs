// Stand-in for MaterialUI's progress bar: keeps the progress, clamped to 0..1, and draws nothing.
using UnityEngine;

namespace MaterialUI
{
    public class LinearProgressIndicator : MonoBehaviour
    {
        float progress;
        public float currentProgress => progress;
        public void SetProgress(float value) => progress = Mathf.Clamp01(value);
    }
}
