// Stand-in for Unity: GameObjects are sphere colliders; rays run along +z.
global using LayerMask = int;
using System.Numerics;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
}

public struct Ray
{
    public Vector3 origin, direction;
}

public struct RaycastHit
{
}

public struct Color
{
    public static Color yellow;
}

public class Object
{
    public static List<Object> scene = new();

    public Object()
    {
        scene.Add(this);
    }

    public static Object FindObjectOfType(Type type)
    {
        return scene.Find(type.IsInstanceOfType);
    }
}

public class MonoBehaviour : Object
{
}

public class Camera
{
    public Ray ScreenPointToRay(Vector2 pos)
    {
        return new Ray { origin = new(pos.x, pos.y, 0), direction = Vector3.UnitZ };
    }
}

public class GameObject : Object
{
    public int layer;
    public Vector3 position;
    public float radius;

    public static GameObject Find(string name)
    {
        return new();
    }

    public T GetComponent<T>() where T : new()
    {
        return new T();
    }
}

public static class Screen
{
    public static int height = 480;
}

public static class Debug
{
    public static void DrawRay(Vector3 start, Vector3 dir, Color color)
    {
    }
}

public static class Physics
{
    /// <summary>
    /// Unlike Unity, this stub ignores maxDistance, leaves hit empty, and also hits spheres behind
    /// the origin, as it measures distance to the whole line.
    /// </summary>
    public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, int layerMask)
    {
        hit = default;
        return Object.scene.Exists(o => o is GameObject g && (layerMask >> g.layer & 1) == 1
            && Vector3.Cross(g.position - ray.origin, ray.direction).Length() <= g.radius);
    }
}
