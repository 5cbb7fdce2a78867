// Stand-in for the Unity engine's MonoBehaviour. Coroutines run on the thread pool in place of
// the engine's frame loop.
using System;
using System.Collections;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void DontDestroyOnLoad(GameObject target)
        {
            // There are no scenes here, so nothing is ever destroyed.
        }

        public void StartCoroutine(IEnumerator routine)
        {
            Task.Run(async () => {
                while (routine.MoveNext()) {
                    var wait = routine.Current as WaitForSeconds;
                    if (wait != null)
                        await Task.Delay(TimeSpan.FromSeconds(wait.seconds));
                }
            });
        }
    }
}
