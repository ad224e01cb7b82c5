// Stands in for the Unity engine's scenes.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name, int buildIndex);

public static class SceneManager
{
    public static List<(string name, Action build)> scenes = [];
    static Scene active;

    public static Scene GetActiveScene() => active;
    public static void LoadScene(string sceneName) => LoadScene(scenes.FindIndex(s => s.name == sceneName));

    // A scene not in the build loads nothing.
    public static void LoadScene(int buildIndex)
    {
        if (buildIndex < 0 || buildIndex >= scenes.Count)
        {
            return;
        }
        // The scene loads at once here, unlike Unity, which completes the load in the next frame.
        active = new(scenes[buildIndex].name, buildIndex);
        Engine.objects.RemoveAll(o => !o.kept);
        var before = Engine.objects.Count;
        scenes[buildIndex].build();
        Engine.objects.Skip(before).ToList().ForEach(o => o.SendMessage("Awake"));
        Engine.objects.Skip(before).ToList().ForEach(o => o.SendMessage("Start"));
    }
}
