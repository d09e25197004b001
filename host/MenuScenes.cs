// The scenes of the menu: Quality_Check (the first), Menu and Loading.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// The first scene: a camera, the gamescripts object, and one object carrying Quality_Check and
    /// set_res, which gets the camera.
    /// </summary>
    static void QualityCheck()
    {
        var cam = MainCamera();
        GameScripts();
        var g = Obj("Quality_Check");
        Put<Quality_Check>(g);
        Put<set_res>(g).cam = cam;
    }

    static void Menu()
    {
        var cam = MainCamera();
        cam.gameObject.AddComponent<FPS>();
        var scripts = GameScripts();
        scripts.AddComponent<Calculator_Ghanimat>();
        scripts.AddComponent<show_shojaat>().moj = 10;
        Put<Quality_Check_Menu>("Quality_Check_Menu").cam = cam;
        Put<Mosabeghe>("Mosabeghe")._active = false;
        // The contest build's flag; this build is not the contest one.
        var raya = Obj("Raya");
        // The object is inactive before Raya is added, so Raya's Awake and Start do not run.
        raya.SetActive(false);
        raya.AddComponent<Raya>();

        Put<feid_out>("feid_out").gameObject.AddComponent<Image>();
        Put<show_hide_image_revyat>("image_revyat").gameObject.AddComponent<Image>();
        // Made before the menu parts, so every Closes and Toggles call below finds this one
        // instead of making another.
        Put<active_deactive>("active_deactive");
        var press = Put<efect_key>("efect_key");

        var open = OpenScene();
        Click("open_scene.open(Main)", () => open.open("Main"));
        Click("open_scene.open_clear(Menu)", () => open.open_clear("Menu"));
        Click("open_scene.open_url", () => open.open_url(server));
        // The exit button shrinks while pressed and grows back on release.
        var exit = Click("open_scene.active_panel(panel_exit_app)", () => open.active_panel(open.panel_exit_app.gameObject)).transform;
        // The press buttons are named after the exit button, e.g.
        // efect_key.efect_down(open_scene.active_panel(panel_exit_app)).
        Click("efect_key.efect_down(" + exit.name + ")", () => press.efect_down(exit));
        Click("efect_key.efect_up(" + exit.name + ")", () => press.efect_up(exit));

        var menu = Put<set_ghanimat_shojaat_menu>("set_ghanimat_shojaat_menu");
        Click("set_ghanimat_shojaat_menu._set", menu._set);
        Put<set_gh_sh>("set_gh_sh");
        MenuNet(scripts);
        MenuDastavard(scripts);
        // MenuShop finds set_ghanimat_shojaat_menu and open_scene by name, so both must exist
        // before it runs.
        MenuShop(scripts);
        MenuKharid(scripts);
    }

    /// <summary>The scene's navigation, with its loading spinner and exit panel.</summary>
    static open_scene OpenScene()
    {
        var loading = Obj("Loading", Canvas);
        loading.AddComponent<Image>();
        // Eight frames, sprites loading_0 to loading_7.
        loading.AddComponent<Loading>().sprite = Sprites("loading", 8);
        var open = Put<open_scene>("open_scene");
        open.ldng = loading.GetComponent<Loading>();
        // panel_exit_app comes from Fill; its close and exit buttons are its children, so they
        // show only with it.
        var exitPanel = open.panel_exit_app.transform;
        Click("open_scene.de_active_panel(panel_exit_app)", () => open.de_active_panel(exitPanel.gameObject), exitPanel);
        Click("open_scene.Exit_app", open.Exit_app, exitPanel);
        return open;
    }

    /// <summary>
    /// The Loading scene: its own camera and gamescripts, quality_set_res with the camera,
    /// Open_in_loading, and the same eight-frame spinner as OpenScene, without open_scene.
    /// </summary>
    static void Loading()
    {
        var cam = MainCamera();
        GameScripts();
        Put<quality_set_res>("quality_set_res").cam = cam;
        Obj("Open_in_loading").AddComponent<Open_in_loading>();
        var loading = Obj("Loading", Canvas);
        loading.AddComponent<Image>();
        loading.AddComponent<Loading>().sprite = Sprites("loading", 8);
    }
}
