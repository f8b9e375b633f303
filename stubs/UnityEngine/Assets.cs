// A stand-in for the Unity engine, not the engine itself: textures, materials, sounds and GUI
// styles. A texture is a blank placeholder with a name, and a sound only records that it played.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture
    {
        public string name;
    }

    public class Texture2D : Texture { }

    public class Material
    {
        public string name;
        public Color color = new Color(1, 1, 1, 1);
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public void SetTexture(string property, Texture texture) => textures[property] = texture;

        public Texture GetTexture(string property) => textures.GetValueOrDefault(property);
    }

    public class AudioSource
    {
        public string name;

        public void Play() => Engine.effects.Add("sound: " + name);
    }

    public enum FontStyle { Normal, Bold }

    public class GUIStyle
    {
        public int fontSize;
        public FontStyle fontStyle;
    }

    public class GUISkin
    {
        public GUIStyle box = new GUIStyle();
    }
}
