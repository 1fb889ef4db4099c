// Plain stand-in for the Unity engine: only what WallsScript calls.
namespace UnityEngine;

public class MonoBehaviour {
    public object component;
    public T GetComponent<T> () => (T)component;
    /// <summary>
    /// This stub ignores the original and the rotation and gives a new empty object at the
    /// position, unlike Unity, which clones the original.
    /// </summary>
    public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) => new () { transform = { position = position } };
}
public class GameObject {
    public Transform transform = new ();
}
public class Transform {
    public Vector3 position;
    public List<Transform> children = new ();
    public Transform parent { set => value.children.Add (this); }
}
public class SpriteRenderer {
    public Sprite sprite;
    public bool enabled = true;
}
public record Sprite (Texture2D texture);
public record Texture2D (int width, int height, Color32[] pixels) {
    public Color32[] GetPixels32 () => pixels;
}
public record struct Color32 (byte r, byte g, byte b, byte a);
public record struct Vector3 (float x, float y, float z);
public struct Quaternion {
    public static Quaternion identity;
}
public static class Debug {
    public static void Log (object message) => Console.WriteLine (message);
}
