// Plain stand-in for the Unity engine, with only what the scripts call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b, a;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            (this.x, this.y, this.z) = (x, y, z);
        }
    }

    public class Transform
    {
        public Vector3 localScale = new(1f, 1f, 1f);
    }

    public class SpriteRenderer
    {
        public Color color;
    }

    public class GameObject
    {
        readonly SpriteRenderer spriteRenderer = new();

        public T GetComponent<T>() where T : class
        {
            return spriteRenderer as T;
        }
    }

    public class MonoBehaviour
    {
        static readonly List<IEnumerator> routines = new();
        public GameObject gameObject = new();
        public Transform transform = new();
        public bool isActiveAndEnabled;

        public void StartCoroutine(IEnumerator routine)
        {
            routine.MoveNext();
            routines.Add(routine);
        }

        public static void NextFrame()
        {
            routines.RemoveAll(routine => !routine.MoveNext());
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// This stub only prints the name, unlike Unity, which loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            System.Console.WriteLine("Loading scene " + sceneName);
        }
    }
}
