// The start in the Unity player's place: builds the scene, plays a frame a line.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Program
{
	/// <summary>
	/// Static so Step can read the aim and the menu state; Build rebuilds them on each Start.
	/// </summary>
	static GameObject player, menu;
	static Slider bar;

	public static void Main()
	{
		Start();
		// Runs one frame per input line until Application.Quit is called or input ends.
		for (string line; !Application.quit && (line = Console.ReadLine()) != null;)
			Console.WriteLine(Step(line));
	}

	/// <summary>
	/// Loading scene 0 clears the object list before Build fills it.
	/// </summary>
	public static void Start() { SceneManager.scenes.Add(Build); SceneManager.LoadScene(0); }

	static void Build()
	{
		var shoot = new playerShoot { shotRate = 0.5f, slider = bar = new(), screme = new() };
		shoot.shot = new("Shot", new shotMove { speed = 10 }, new Rigidbody(), new Collider { size = 1 });
		player = shoot.spawn = new("Player", new playerMove { speed = 0.1f }, shoot, new Animator(), new AudioSource());
		menu = new("Menu", new loadScene(), new quitGame()) { activeSelf = false };
		PlayerLoop.scene.AddRange([player, new("MainCamera", new Camera(), new cameraFollow { player = player }),
			new(null, new enemySpawn { enemy = new("Enemy", new enemy { spr1 = new(), spr2 = new(), spr3 = new(), spr4 = new() }, new SpriteRenderer(), new Collider { size = 1 }) }),
			new(null, new spawnClouds { cloud = new("Cloud", new cloudMove()) }) { position = new(-12, 0, 0) },
			new(null, new boundary(), new Collider { size = 24, isTrigger = true }), menu, new(null, new pause { menu = menu })]);
	}

	public static string Step(string line)
	{
		var p = line.Split('=');
		// A line like mouseX=5 sets an axis that stays until it is overwritten; any other line is
		// a press that lasts one frame, because Frame clears Input.down.
		if (p.Length > 1) Input.axes[p[0]] = float.Parse(p[1]);
		else Input.down.Add(line);
		// Quit and Load act only while the menu shows.
		if (menu.activeSelf && line == "Quit") menu.GetComponent<quitGame>().Quit();
		if (menu.activeSelf && line == "Load") menu.GetComponent<loadScene>().Load(0);
		PlayerLoop.Frame();
		// Lists active tagged objects in scene order, such as Player(9,0), then the aim angle and
		// the reload bar.
		return string.Concat(PlayerLoop.scene.Where(o => o.activeSelf && o.tag != null).Select(o => $"{o.tag}({o.position.x:0.#},{o.position.y:0.#}) ")) + $"aim={player.rotation.z:0} reload={bar.value:0.00}";
	}
}
