// The start: builds the scenes and plays typed lines.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Scenes go in build order, so index 0 is Menu; Lv1 and Lv2 both run Level and so build the same
// objects.
SceneManager.scenes.AddRange([("Menu", Menu), ("Lv1", Level), ("Lv2", Level)]);
SceneManager.LoadScene(0);
// Runs until input ends, and after each typed line it prints the active scene and every active
// object's name, position and any text.
while (Console.ReadLine() is string line)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // A number as the second word means the first word's keys are held for that long, as in "wd
    // 0.5"; otherwise the line sends a message.
    if (float.TryParse(words[1], out var seconds))
    {
        Input.held = words[0];
        // Time becomes whole steps: 0.5 / 0.02 rounds to 25 Step calls, and anything under 0.01
        // seconds rounds to none.
        for (int i = (int)MathF.Round(seconds / Engine.step); i > 0; i--)
        {
            Engine.Step();
        }
    }
    else
    {
        // An absent or unfound third name still sends a Collision, with a null collider.
        var contact = new Collision { collider = GameObject.Find(words.ElementAtOrDefault(2))?.GetComponent<Collider>() };
        GameObject.Find(words[0])?.SendMessage(words[1], contact);
    }
    var shown = Engine.objects.Where(o => o.activeSelf).Select(o => $"{o.name} {o.transform.position} {o.GetComponent<Text>()?.text}".TrimEnd());
    Console.WriteLine($"{SceneManager.GetActiveScene().name}: {string.Join(", ", shown)}");
}

T Make<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

void Menu()
{
    Make<BGSoundScript>("Music");
    var intro = Make<Intro>("Intro");
    intro.go = intro.gameObject;
    Make<Go>("Play");
    Make<Exit>("Quit");
}

void Level()
{
    Make<BGSoundScript>("Music");
    var body = Make<Rigidbody>("Player");
    body.position.y = 0.5f;
    var movement = body.gameObject.AddComponent<playermovement>();
    movement.rb = body;
    body.gameObject.AddComponent<playercollosion>().movement = movement;
    var camera = Make<Cameramovement>("Camera");
    camera.Player = body.transform;
    camera.offset = new(0, 2, -5);
    Make<Collider>("Ground");
    Make<Collider>("Obstacle").tag = "Obstrucle";
    var manager = Make<gamemanager>("GameManager");
    manager.lc = Make<lvcomplete>("LevelComplete").gameObject;
    // LevelComplete starts inactive, so Find and the engine's steps skip it until it is set
    // active.
    manager.lc.SetActive(false);
    Make<end>("End").gm = manager;
    var ui = Make<UI>("UI");
    ui.player = body.transform;
    ui.score = Make<Text>("Score");
    ui.Lv = Make<Text>("Level");
}
