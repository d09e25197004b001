// What the editor would do for a scene: objects made in code, their fields set, the UI fields that
// no job needs in particular filled with one plain object each, buttons wired to the public methods
// that the scripts leave to them, and every URL field pointed at the server setting.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MaterialUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scenes
{
    public const string First = "Quality_Check";
    public const string DefaultServer = "http://127.0.0.1:8580/";
    static string server = DefaultServer;
    static Transform canvas;

    /// <summary>Registers every scene's builder; gameServer (GAME_SERVER) is where the URL fields point.</summary>
    public static void Register(string gameServer)
    {
        server = string.IsNullOrEmpty(gameServer) ? DefaultServer : gameServer.TrimEnd('/') + "/";
        Scene("Quality_Check", QualityCheck);
        Scene("Menu", Menu);
        Scene("Loading", Loading);
        foreach (var map in new[] { "Main", "Main_2", "Main_3", "Main_4" }) Scene(map, Battle);
    }

    static void Scene(string name, Action build) => Engine.RegisterScene(name, () =>
    {
        canvas = null;
        build();
        PointUrls();
    });

    static Transform Canvas => canvas ? canvas : (canvas = new GameObject("Canvas", typeof(Canvas)).transform);

    static GameObject Obj(string name, Transform parent = null)
    {
        var g = new GameObject(name);
        if (parent) g.transform.SetParent(parent, false);
        return g;
    }

    /// <summary>Adds the component and fills its null UI and object fields.</summary>
    static T Put<T>(GameObject g) where T : Component
    {
        var c = g.AddComponent<T>();
        Fill(c);
        return c;
    }

    static T Put<T>(string name, Transform parent = null) where T : Component => Put<T>(Obj(name, parent ?? Canvas));

    static readonly Type[] uiTypes = { typeof(Text), typeof(Image), typeof(RawImage), typeof(Button), typeof(LinearProgressIndicator) };

    /// <summary>Each null field of a UI or asset type gets one plain object, named after the field.</summary>
    static void Fill(Component c)
    {
        for (var type = c.GetType(); type != typeof(MonoBehaviour) && type != null; type = type.BaseType)
            foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                if (f.GetValue(c) is UnityEngine.Object o && o) continue;
                var t = f.FieldType;
                if (uiTypes.Contains(t)) f.SetValue(c, Obj(f.Name, Canvas).AddComponent(t));
                else if (t == typeof(GameObject)) f.SetValue(c, Obj(f.Name, Canvas));
                else if (t == typeof(Sprite) || t == typeof(Font) || t == typeof(AudioClip) || t == typeof(Texture))
                    f.SetValue(c, Asset(t, f.Name));
            }
    }

    static UnityEngine.Object Asset(Type t, string name)
    {
        var asset = t == typeof(Texture) ? new Texture2D(8, 8) : (UnityEngine.Object)Activator.CreateInstance(t);
        asset.name = name;
        return asset;
    }

    static Sprite[] Sprites(string name, int count) =>
        Enumerable.Range(0, count).Select(i => (Sprite)Asset(typeof(Sprite), name + "_" + i)).ToArray();

    /// <summary>A button named after what it calls, as class.method or class.method(argument); one
    /// that the game shows on a panel is that panel's child.</summary>
    static Button Click(string name, UnityAction call, Transform panel = null)
    {
        var b = Obj(name, panel ?? Canvas).AddComponent<Button>();
        b.onClick.AddListener(call);
        return b;
    }

    /// <summary>The scene's show/hide for objects, made the first time a scene asks for it.</summary>
    static active_deactive Toggles()
    {
        var toggles = UnityEngine.Object.FindObjectOfType<active_deactive>();
        return toggles != null ? toggles : Put<active_deactive>("active_deactive");
    }

    /// <summary>The panel's close button, through the scene's active_deactive.</summary>
    static void Closes(GameObject panel)
    {
        var toggles = Toggles();
        Click("active_deactive.__de_active_deactive(" + panel.name + ")", () => toggles.__de_active_deactive(panel), panel.transform);
    }

    static Camera MainCamera()
    {
        var g = new GameObject("Main Camera", typeof(Camera), typeof(AudioListener)) { tag = "MainCamera" };
        return g.GetComponent<Camera>();
    }

    /// <summary>The object tagged gamescripts: the save format and the reward rates.</summary>
    static GameObject GameScripts()
    {
        var g = new GameObject("gamescripts", typeof(code_16), typeof(decode_16), typeof(get_id_sys), typeof(code_avalie_data)) { tag = "gamescripts" };
        var m = g.AddComponent<manager>();
        m.__ghanimat_hedshoot = 20;
        m.__ghanimat_koshtan = 10;
        m.__ghanimat_enfejar_tank = 50;
        m.__ghanimat_tamam_kardan_moj = 100;
        m.__ghanimat_tamam_kardan_moj_jam = 10;
        m.__ghanimat_moj_posht_sar_ham = 30;
        m.__ghanimat_head_shoot_posht_sar_ham = 40;
        return g;
    }

    /// <summary>Every string field named *url* points at the server setting: a written address
    /// keeps its path, an empty one gets the field's name.</summary>
    static void PointUrls()
    {
        foreach (var c in Engine.AllObjects().SelectMany(g => g.GetComponents<MonoBehaviour>()))
            for (var type = c.GetType(); type != typeof(MonoBehaviour) && type != null; type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.FieldType != typeof(string) || !f.Name.ToLowerInvariant().Contains("url")) continue;
                    var value = (string)f.GetValue(c) ?? "";
                    var uri = value.StartsWith("http") ? new Uri(value) : null;
                    f.SetValue(c, server + (uri != null ? uri.PathAndQuery.TrimStart('/') : f.Name.TrimStart('_')));
                }
    }
}
