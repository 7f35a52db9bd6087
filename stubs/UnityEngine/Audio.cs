// Engine stand-in: UnityEngine.AudioSource and AudioClip – no sound device here, so playing does nothing.
namespace UnityEngine
{
    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) { }
        public void Stop() { }
    }
}
