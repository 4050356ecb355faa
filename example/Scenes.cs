// The engine's part that a Unity project keeps in its scene files: the splash scene and
// "GameScene", built in code with blank placeholders for the art, and the Inspector's values.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public static class Scenes
{
	/// <summary>
	/// Main keeps running frames while this scene is current, so the splash has to load another
	/// scene on its own.
	/// </summary>
	public const string First = "Splash";
	/// <summary>
	/// The ground object takes this layer, and the player's ground mask is 1 &lt;&lt; 8 = 256, so
	/// the foot check only finds colliders on layer 8.
	/// </summary>
	public const int GroundLayer = 8;

	public static void Register()
	{
		Engine.Scenes[First] = () => new GameObject("SplashScreen").AddComponent<SplashScreen>();
		Engine.Scenes["GameScene"] = BuildGame;
	}

	/// <summary>
	/// The parent is set before localPosition, so x and y are relative to the parent. Without a
	/// parent they are world coordinates.
	/// </summary>
	static GameObject Obj(string name, GameObject parent, float x = 0f, float y = 0f)
	{
		GameObject g = new GameObject(name);
		if (parent != null) g.transform.SetParent(parent.transform);
		g.transform.localPosition = new Vector3(x, y);
		return g;
	}

	static T Add<T>(string name, GameObject parent) where T : Component
	{
		return Obj(name, parent).AddComponent<T>();
	}

	/// <summary>
	/// The box is centred on the object. Solid boxes stop falling bodies, while trigger boxes only
	/// meet others through the host's touch command.
	/// </summary>
	static BoxCollider2D Collider(GameObject g, bool trigger, float width = 1f, float height = 1f)
	{
		BoxCollider2D c = g.AddComponent<BoxCollider2D>();
		c.isTrigger = trigger;
		c.size = new Vector2(width, height);
		return c;
	}

	static GameObject Prefab(string name, string tag, params Type[] components)
	{
		GameObject g = new GameObject(name, components) { tag = tag };
		return Engine.Prefab(g);
	}

	static void BuildGame()
	{
		GameObject canvas = Obj("Canvas", null);

		// The level: the ground tile, the player, and what the player meets.
		GameObject suelo = Obj("Suelo", null, 0f, -0.5f);
		suelo.layer = GroundLayer;
		// 2000 units wide, so the run does not walk off it.
		Collider(suelo, false, 2000f, 1f);

		GameObject player = Obj("Player", null, 0f, 0.5f);
		player.tag = "Player";
		player.AddComponent<Animator>();
		player.AddComponent<Rigidbody2D>().gravityScale = 3f;
		Collider(player, false);
		for (int i = 1; i <= 24; i++) Obj("ZBItem" + i, player);
		for (int i = 1; i <= 13; i++) Obj("ZBObjet" + i, player);
		for (int i = 1; i <= 12; i++) Obj("ZBTraje" + i, player);
		player.AddComponent<ItemSpawner>();
		playerHandler handler = player.AddComponent<playerHandler>();
		handler.fuerzasalto = 12f;
		handler.comprobadorRadio = 0.1f;
		handler.mascaraSuelo = 1 << GroundLayer;
		handler.comprobadorSuelo = Obj("comprobadorSuelo", player, 0f, -0.5f).transform;
		handler.Guante1 = Obj("Guante1", player, 0.6f, 0f);
		handler.Guante2 = Obj("Guante2", player, -0.6f, 0f);
		foreach (GameObject guante in new[] { handler.Guante1, handler.Guante2 })
		{
			guante.tag = "Guante";
			Collider(guante, true, 0.5f, 0.5f);
		}
		handler.Mano = Obj("Mano", player, 0.5f, 0.2f);
		handler.Centro = Obj("Centro", player, 1.5f, 0.2f);
		handler.PowerUP = Obj("PowerUP", canvas);
		handler.PowerUP.AddComponent<Image>();
		handler.PowerUP.AddComponent<Animator>();
		// The Taco prefab has gravity scale 0 so that its copies do not fall, and it carries a
		// trigger box.
		handler.Taco = Prefab("Taco", "Taco", typeof(Taco));
		handler.Taco.AddComponent<Rigidbody2D>().gravityScale = 0f;
		Collider(handler.Taco, true, 0.5f, 0.5f);

		GameObject camara = Obj("Main Camera", null, 0f, 0f);
		camara.AddComponent<levelCreator>().tilePos = suelo;
		camara.AddComponent<CameraShake>().camTransform = camara.transform;
		camara.AddComponent<Twirl>();
		camara.AddComponent<Vortex>();

		GameObject fondo = Obj("Fondo", null);
		fondo.AddComponent<Renderer>();
		fondo.AddComponent<ScrollBG>().velocidad = 0.1f;

		ParticleSystem brillo = Prefab("Brillo", "Untagged", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
		// The coins sit at x 3, 4 and 20, y 1. "Coin" + 3f gives the name "Coin3". All of them
		// share the one Brillo prefab.
		foreach (float x in new[] { 3f, 4f, 20f })
		{
			GameObject coin = Obj("Coin" + x, null, x, 1f);
			coin.AddComponent<SpriteRenderer>();
			Collider(coin, true, 0.5f, 0.5f);
			coin.AddComponent<Coin>().collisionParticlePrefab = brillo;
		}

		for (int i = 0; i < 4; i++)
		{
			// Four crates sit at x 6, 8, 10 and 12, y 3, with sprites crates_0 to crates_3.
			GameObject crate = Obj("Crate" + i, null, 6f + 2f * i, 3f);
			crate.AddComponent<SpriteRenderer>().sprite = new Sprite("crates_" + i);
			Collider(crate, true);
			crate.AddComponent<Crate>();
		}

		ParticleSystem explosion = Prefab("Explosion", "Untagged", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
		ParticleSystem salsa = Prefab("TacoSalsa", "Untagged", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
		foreach (string tag in new[] { "Enemy", "Enemy2" })
		{
			// Enemy stands at x 8 and Enemy2 at x 30. Each object's name is also its tag.
			GameObject enemy = Obj(tag, null, tag == "Enemy" ? 8f : 30f, 0.5f);
			enemy.tag = tag;
			enemy.AddComponent<Animator>();
			Collider(enemy, true);
			enemyScript script = enemy.AddComponent<enemyScript>();
			script.collisionParticlePrefab = explosion;
			script.collisionTacoPrefab = salsa;
		}
		GameObject arma = Obj("EnemyWeapon", null, 12f, 0.5f);
		Collider(arma, true, 0.5f, 0.5f);
		arma.AddComponent<enemyWeaponScript>();
		// A trigger 20 units tall at x 40, so anything passing that x meets it at almost any
		// height.
		GameObject tope = Obj("Tope", null, 40f, 0f);
		tope.tag = "Tope";
		Collider(tope, true, 1f, 20f);

		// Sound and music, each with the settings slider the scene wires to it.
		GameObject sonidos = Obj("AudioManager", null);
		// Thirteen AudioSources sit on one object, each with its own clip.
		foreach (string clip in new[] { "Coin", "Salto", "Poder", "EnemigoExplota", "Jetpack", "Jab", "ButtonPress", "ButtonPress2", "Caminando", "Muerte", "Clock", "Beep", "Taco" })
			sonidos.AddComponent<AudioSource>().clip = new AudioClip(clip);
		AudioManager audio = sonidos.AddComponent<AudioManager>();
		audio.SlideSound = Add<Slider>("SlideSound", sonidos);
		// The listener ignores the slider's value and lets VolumeSounds read it.
		audio.SlideSound.onValueChanged.AddListener(v => audio.VolumeSounds());

		GameObject musica = Obj("MusicManager", null);
		musica.AddComponent<AudioSource>().clip = new AudioClip("Musica");
		MusicManager music = musica.AddComponent<MusicManager>();
		// Both managers get a child named "SlideSound", so the host needs
		// "AudioManager/SlideSound" or "MusicManager/SlideSound".
		music.SlideSound = Add<Slider>("SlideSound", musica);
		music.SlideSound.onValueChanged.AddListener(v => music.VolumeSounds());

		// The menu, the shop and its purchase panels (active at load: the shops find them by name).
		GameObject tienda = Obj("Tienda", canvas);
		tienda.AddComponent<Animator>();
		PanelCompra(Add<CompraItems>("Sombreros", tienda), "PanelCompra", tienda);
		PanelCompra(Add<Mejoras>("Poderes", tienda), "PanelCompra2", tienda);
		PanelCompra(Add<CompraObjets>("Objetos", tienda), "PanelCompra3", tienda);
		PanelCompra(Add<CompraTrajes>("Trajes", tienda), "PanelCompra4", tienda);
		CompraCorazones corazones = Add<CompraCorazones>("Vidas", tienda);
		corazones.InputCor = Add<InputField>("InputCor", corazones.gameObject);
		corazones.InputCor.onValueChanged.AddListener(v => corazones.ChangeNum());

		TiendaSystem categorias = Add<TiendaSystem>("TiendaSystem", tienda);
		Sprite neutral = new Sprite("neutral"), highlight = new Sprite("highlight");
		// Each category button starts with the neutral sprite. Its list object is a sibling under
		// TiendaSystem, tagged "PoderesList".
		foreach (string categoria in new[] { "Mejoras", "Sombreros", "Objetos", "Trajes" })
		{
			GameObject boton = Obj(categoria + "1", categorias.gameObject);
			boton.AddComponent<Image>().sprite = neutral;
			MisionButton misionButton = boton.AddComponent<MisionButton>();
			misionButton.neutral = neutral;
			misionButton.highlight = highlight;
			misionButton.misionList = new GameObject("Lista" + categoria, typeof(RectTransform)) { tag = "PoderesList" };
			misionButton.misionList.transform.SetParent(categorias.transform);
		}
		PFItemIdioma item = Add<PFItemIdioma>("ItemIdioma", tienda);
		item.Titulos = new[] { "Sombrero Pirata", "Pirate Hat", "Chapeau de Pirate" };

		GameObject misiones = Obj("Misiones", canvas);
		MisionSystem sistema = misiones.AddComponent<MisionSystem>();
		sistema.Monedas = Obj("Monedas", misiones);
		sistema.Corazones = Obj("Corazones", misiones);
		// The row's first child is the Text "Nombre", which MisionSystem fills through
		// GetChild(0).
		GameObject fila = new GameObject("FilaMision", typeof(Image));
		Add<Text>("Nombre", fila);
		sistema.misionPrefab = Engine.Prefab(fila);

		Add<PanelTienda>("PanelTienda", canvas).TiendaPanel = tienda.GetComponent<Animator>();
		Add<PanelMisiones>("PanelMisiones", canvas);
		Add<PanelSettings>("PanelSettings", canvas);
		Add<PauseScript>("PauseScript", canvas).TiendaPanel = tienda;
		Add<InicializarIntersticial>("Anuncios", canvas);
		Add<SocialButtons>("SocialButtons", canvas);

		// The run's flow with its revive and game-over panels.
		GameController juego = Add<GameController>("GameController", canvas);
		juego.PanelResucitar = Obj("PanelResucitar", canvas);
		juego.PanelGameOver = Obj("PanelGameOver", canvas);
		juego.PanelGameOver.AddComponent<PanelReintentar>();
		Idiomas idiomas = Add<Idiomas>("Idiomas", canvas);
		idiomas.ResucitarText = Add<Text>("ResucitarText", juego.PanelResucitar);
		idiomas.TextTouch = Add<Text>("TextTouch", canvas);

		// This runs last, so it sees every object built above and only fills what they left null.
		FillInspector();
	}

	// Each shop's purchase panel holds its message and its Si, No and Ok buttons.
	static void PanelCompra(MonoBehaviour tienda, string name, GameObject parent)
	{
		GameObject panel = Obj(name, parent);
		// The field must be public. Otherwise GetField gives null and SetValue throws a
		// NullReferenceException.
		Set(tienda, "TextPanelCompra", Add<Text>("TextPanelCompra", panel));
		foreach (string boton in new[] { "Si", "No", "Ok" }) Set(tienda, boton, Obj(boton, panel));
	}

	static void Set(object owner, string field, object value)
	{
		owner.GetType().GetField(field).SetValue(owner, value);
	}

	// What the Inspector would fill: a public field left null gets a placeholder of its type,
	// named after the field, under its owner. ItemSpawner finds its models itself.
	static void FillInspector()
	{
		// ToArray takes the owners before any placeholders are added, so components that the
		// filling adds are not visited themselves.
		foreach (MonoBehaviour owner in Engine.SceneObjects.SelectMany(g => g.GetComponents<MonoBehaviour>()).ToArray())
			foreach (FieldInfo f in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				// Int, float and bool fields are never null, so they keep their values. A null
				// string field matches no case below and stays null. Fields such as
				// collisionParticlePrefab are skipped by their name.
				if (f.GetValue(owner) != null || f.Name.EndsWith("Prefab")) continue;
				// For example, MisionSystem's unlockSprite gets a Sprite named "unlockSprite".
				if (f.FieldType == typeof(Sprite)) f.SetValue(owner, new Sprite(f.Name));
				else if (f.FieldType == typeof(GameObject)) f.SetValue(owner, Obj(f.Name, owner.gameObject));
				else if (typeof(Transform).IsAssignableFrom(f.FieldType))
					f.SetValue(owner, new GameObject(f.Name, f.FieldType) { transform = { parent = owner.transform } }.transform);
				else if (typeof(Component).IsAssignableFrom(f.FieldType))
					f.SetValue(owner, Obj(f.Name, owner.gameObject).AddComponent(f.FieldType));
			}
	}
}
