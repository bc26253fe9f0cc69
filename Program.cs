// The start, in the Unity player's place: builds the game scene in code and plays it, one frame a line of input.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Program
{
	static GameObject player, menu;
	static Slider bar;

	public static void Main()
	{
		Start();
		for (string line; !Application.quit && (line = Console.ReadLine()) != null;)
			Console.WriteLine(Step(line));
	}

	public static void Start()
	{
		SceneManager.scenes.Add(Build);
		SceneManager.LoadScene(0);
	}

	static GameObject Add(string tag, params Component[] parts)
	{
		var o = new GameObject(tag, parts);
		PlayerLoop.scene.Add(o);
		return o;
	}

	static void Build()
	{
		var shot = new GameObject("Shot", new shotMove { speed = 10 }, new Rigidbody(), new Collider { size = 1 });
		var shoot = new playerShoot { shotRate = 0.5f, slider = bar = new(), shot = shot, screme = new() };
		player = shoot.spawn = Add("Player", new playerMove { speed = 0.1f }, shoot, new Animator(), new AudioSource());
		Add("MainCamera", new Camera(), new cameraFollow { player = player });
		var foe = new GameObject("Enemy", new enemy { spr1 = new(), spr2 = new(), spr3 = new(), spr4 = new() }, new SpriteRenderer(), new Collider { size = 1 });
		Add(null, new enemySpawn { enemy = foe });
		Add(null, new spawnClouds { cloud = new GameObject("Cloud", new cloudMove()) }).position = new(-12, 0, 0);
		Add(null, new boundary(), new Collider { size = 24, isTrigger = true });
		menu = Add("Menu", new loadScene(), new quitGame());
		menu.SetActive(false);
		Add(null, new pause { menu = menu });
	}

	public static string Step(string line)
	{
		var p = line.Split('=');
		if (p.Length > 1) Input.axes[p[0]] = float.Parse(p[1]);
		else Input.down.Add(line);
		if (menu.activeSelf && line == "Quit") menu.GetComponent<quitGame>().Quit();
		if (menu.activeSelf && line == "Load") menu.GetComponent<loadScene>().Load(0);
		Input.mousePosition = new(Input.GetAxis("mouseX"), Input.GetAxis("mouseY"), 0);
		PlayerLoop.Frame();
		var seen = PlayerLoop.scene.Where(o => o.activeSelf && o.tag != null).Select(o => $"{o.tag}({o.position.x:0.#},{o.position.y:0.#}) ");
		return string.Concat(seen) + $"aim={(int)MathF.Round(player.rotation.z)} reload={bar.value:0.00}";
	}
}
