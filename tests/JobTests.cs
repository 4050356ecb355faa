using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using Xunit;

/// <summary>One short test for each job of the game, driven as a person drives it.</summary>
public class JobTests : GameTest
{
	[Fact]
	public void SplashPicksTheLanguageAndOpensTheGameAfterItsDelay()
	{
		Environment.SetEnvironmentVariable("LANG", "fr_FR.UTF-8");
		Host.Start(Prefs);
		Assert.Equal(3, Int("Idioma"));
		Run("wait 2.4");
		Assert.Equal("Splash", Engine.CurrentScene);
		Run("wait 0.2");
		Assert.Equal("GameScene", Engine.CurrentScene);
		Assert.Equal("TOUCH TO DÉPART", Get<Text>("TextTouch").text);
	}

	[Fact]
	public void TapToStartRunsThePlayerWithMusicScrollAndSteps()
	{
		StartGame();
		Plays("");
		Run(Start, "wait 1");
		Assert.Equal(0.5f, Get<Rigidbody2D>("Player").velocity.x);
		Assert.Equal(1, Plays("Musica"));
		Assert.True(Get<Renderer>("Fondo").material.mainTextureOffset.x > 0);
		Assert.Equal(1, Plays("Caminando"));
	}

	[Fact]
	public void TapsJumpAndDoubleJumpButNeverThrice()
	{
		StartGame();
		Run(Start, "wait 0.5");
		Plays("");
		Run("tap");
		Assert.Equal(1, Plays("Salto"));
		Run("wait 0.2", "tap");
		Assert.Equal(1, Plays("Salto"));
		Run("wait 0.1", "tap");
		Assert.Equal(0, Plays("Salto"));
		Assert.False(Get<Animator>("Player").GetBool("isGrounded"));
	}

	[Fact]
	public void ACoinCountsOnceHidesAndComesBackTwoSecondsLater()
	{
		StartGame();
		Run(Start, "touch Coin3 Player", "touch Coin3 Player");
		Assert.Equal(1, Int("CointLevel"));
		GameObject coin = Obj("Coin3");
		Assert.False(coin.GetComponent<SpriteRenderer>().enabled);
		Run("wait 1.9");
		Assert.False(coin.GetComponent<SpriteRenderer>().enabled);
		Run("wait 0.2");
		Assert.True(coin.GetComponent<SpriteRenderer>().enabled);
	}

	[Fact]
	public void ACrateGivesItsPowerForItsTimeBlinksThenComesBackAboveTheTile()
	{
		StartGame();
		Run(Start, "touch Crate0 Player");
		Assert.True(Obj("JetPack").activeSelf);
		Assert.Equal("IconPower1", Get<Image>("PowerUP").sprite.name);
		Run("wait 6.9");
		Assert.False(Get<Animator>("PowerUP").enabled);
		Run("wait 0.2");
		Assert.True(Get<Animator>("PowerUP").enabled);
		Run("wait 3");
		Assert.False(Obj("JetPack").activeSelf);
		Assert.Equal("IconPower", Get<Image>("PowerUP").sprite.name);
		Run("wait 9.5");
		Transform crate = Obj("Crate0").transform;
		Assert.Equal(6f, crate.position.x);
		Assert.True(crate.position.y > 20f);
		Run("wait 10");
		Assert.Equal(0f, crate.position.x);
		Assert.InRange(crate.position.y, 4.1f, 5.3f);
	}

	[Fact]
	public void TacosFlyEverySecondAndDestroyAnEnemy()
	{
		StartGame();
		Run(Start, "touch Crate3 Player", "wait 1.05");
		Assert.Single(GameObject.FindGameObjectsWithTag("Taco"));
		Assert.Equal(1, Plays("Taco"));
		Run("wait 1");
		GameObject[] tacos = GameObject.FindGameObjectsWithTag("Taco");
		Assert.Equal(2, tacos.Length);
		Engine.Touch(tacos[0], Obj("Enemy"));
		Engine.Touch(tacos[1], Obj("Tope"));
		Run("wait 0.1");
		Assert.Null(GameObject.Find("Enemy"));
		Assert.Empty(GameObject.FindGameObjectsWithTag("Taco"));
	}

	[Fact]
	public void AnEnemyAttacksNearbyAndDiesOnTouchCountingTheKill()
	{
		StartGame();
		Run(Start, "wait 0.1");
		Assert.True(Get<Animator>("Enemy").GetBool("Attack"));
		Assert.False(Get<Animator>("Enemy2").GetBool("Attack"));
		Run("touch Enemy Player", "touch Enemy2 Guante1");
		Assert.Null(GameObject.Find("Enemy"));
		Assert.Null(GameObject.Find("Enemy2"));
		Assert.Equal(1, Int("Enemigos"));
		Assert.Equal(1, Int("Enemigas"));
		Assert.Equal(2, Int("ProgressionAplastalos Todos"));
		Assert.Equal(2, Plays("EnemigoExplota"));
	}

	[Fact]
	public void KillPointsAddToTheRunAndRaiseTheBest()
	{
		StartGame();
		Run(Start, "touch Enemy Player", "touch Enemy2 Player");
		Assert.Equal(4, Int("scoreTemp"));
		Assert.Equal(4, Int("score"));
	}

	[Fact]
	public void AHitOffersReviveThenTheGameIsOverWithCoinsBanked()
	{
		StartGame();
		PlayerPrefs.SetInt("CoinTotal", 50);
		Run(Start, "touch Coin3 Player", "wait 0.5");
		Plays("");
		Run("touch EnemyWeapon Player", "wait 0.05");
		Vector2 offset = Get<Renderer>("Fondo").material.mainTextureOffset;
		Assert.True(Obj("PanelResucitar").activeSelf);
		Assert.True(Get<Animator>("Player").GetBool("isDied"));
		Assert.False(Get<AudioSource>("MusicManager").isPlaying);
		Assert.NotEqual(0f, Obj("Main Camera").transform.position.magnitude);
		Assert.Equal(1, Plays("Clock"));
		Run("wait 4.8");
		Assert.Equal(offset.x, Get<Renderer>("Fondo").material.mainTextureOffset.x);
		Assert.False(Obj("PanelGameOver").activeSelf);
		Run("wait 0.3");
		Assert.False(Obj("PanelResucitar").activeSelf);
		Assert.True(Obj("PanelGameOver").activeSelf);
		Assert.Equal(51, Int("CoinTotal"));
		Assert.Equal("1", Get<Text>("PanelGameOver/CoinsText").text);
		Assert.Equal("51", Get<Text>("PanelGameOver/CoinsTotal").text);
	}

	[Fact]
	public void PauseResumeRetryAndHome()
	{
		StartGame();
		Run(Start, "click PauseScript.Pause");
		Assert.Equal(0f, Time.timeScale);
		Assert.False(Get<AudioSource>("MusicManager").isPlaying);
		Run("click PauseScript.UnPause");
		Assert.Equal(1f, Time.timeScale);
		Run("click PauseScript.Pause", "click PauseScript.reloadScene", "wait 0.1");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(0.5f, Get<Rigidbody2D>("Player").velocity.x);
		Run("click PauseScript.HomeScene", "wait 0.5");
		Assert.Equal(0f, Get<Rigidbody2D>("Player").velocity.x);
		Assert.True(Obj("TextTouch").activeInHierarchy);
	}

	[Fact]
	public void HatShopBuysOrTellsTheShortfallEquipsAndRemoves()
	{
		StartGame(() => PlayerPrefs.SetInt("CoinTotal", 600));
		Run("click CompraItems.ComprarP1 1");
		Assert.True(Obj("PanelCompra").activeSelf);
		Assert.True(Obj("PanelCompra/Si").activeSelf);
		Run("click CompraItems.AceptarCompra");
		Assert.Equal(100, Int("CoinTotal"));
		Assert.True(Obj("Sombreros/ButtonUsar1").activeSelf);
		Assert.False(Obj("Sombreros/ButtonComprar1").activeSelf);
		Run("click CompraItems.UsarSombrero1 1");
		Assert.True(Obj("ZBItem1").activeSelf);
		Assert.True(Obj("Sombreros/ButtonQuitar1").activeSelf);
		Run("click CompraItems.QuitarSombrero1 1");
		Assert.False(Obj("ZBItem1").activeSelf);
		Run("click CompraItems.ComprarP1 2");
		Assert.True(Obj("PanelCompra/Ok").activeSelf);
		Assert.False(Obj("PanelCompra/Si").activeSelf);
		Assert.Equal("You don't have enough money to buy this hat", Get<Text>("PanelCompra/TextPanelCompra").text);
		Assert.Equal(100, Int("CoinTotal"));
	}

	[Fact]
	public void ObjectShopBuysOrTellsTheShortfallEquipsAndRemoves()
	{
		StartGame(() => PlayerPrefs.SetInt("CoinTotal", 1000));
		Run("click PauseScript.Pause", "click CompraObjets.ComprarObjeto 4", "click CompraObjets.AceptarCompra");
		Assert.Equal(100, Int("CoinTotal"));
		Assert.Equal("100", Get<Text>("Sombreros/CoinsTotal").text);
		Run("click CompraObjets.UsarSombrero1 4");
		Assert.True(Obj("ZBObjet4").activeSelf);
		Assert.True(Obj("Objetos/ButtonQuitar4").activeSelf);
		Run("click CompraObjets.QuitarSombrero1 4");
		Assert.False(Obj("ZBObjet4").activeSelf);
		Assert.True(Obj("Objetos/ButtonUsar4").activeSelf);
		Run("click CompraObjets.ComprarObjeto 1");
		Assert.True(Obj("PanelCompra3/Ok").activeSelf);
		Assert.Equal("You don't have enough money to buy this object", Get<Text>("PanelCompra3/TextPanelCompra").text);
	}

	[Fact]
	public void SuitShopBuysOrTellsTheShortfallEquipsAndRemoves()
	{
		StartGame(() => PlayerPrefs.SetInt("CoinTotal", 2600));
		Run("click PauseScript.Pause", "click CompraTrajes.ComprarTraje 9", "click CompraTrajes.AceptarCompra");
		Assert.Equal(100, Int("CoinTotal"));
		Assert.Equal("100", Get<Text>("Sombreros/CoinsTotal").text);
		Assert.Equal(1, Int("Traje9Comprado"));
		Run("click CompraTrajes.UsarTraje1 9");
		Assert.True(Obj("ZBTraje9").activeSelf);
		Run("click CompraTrajes.QuitarTraje1 9");
		Assert.False(Obj("ZBTraje9").activeSelf);
		Run("click CompraTrajes.ComprarTraje 1");
		Assert.True(Obj("PanelCompra4/Ok").activeSelf);
		Assert.Equal("You don't have enough money to buy this suit", Get<Text>("PanelCompra4/TextPanelCompra").text);
	}

	[Fact]
	public void HeartsCostTwoHundredCoinsEach()
	{
		StartGame(() => PlayerPrefs.SetInt("CoinTotal", 700));
		Run("click CompraCorazones.EnablePanel", "set InputCor 4");
		Assert.Equal("800", Get<Text>("Vidas/Total").text);
		Run("click CompraCorazones.AceptarCompra");
		Assert.True(Obj("NoAlcanza").activeSelf);
		Assert.Equal(0, Int("VidasTotal"));
		Run("set InputCor 3", "click CompraCorazones.AceptarCompra");
		Assert.Equal(3, Int("VidasTotal"));
		Assert.Equal(100, Int("CoinTotal"));
		Assert.False(Obj("PanelCorazones").activeSelf);
		Run("set InputCor", "click CompraCorazones.AceptarCompra");
		Assert.Equal(3, Int("VidasTotal"));
	}

	[Fact]
	public void AnUpgradeRaisesTheLevelPriceAndThePlayersTime()
	{
		StartGame(() => PlayerPrefs.SetInt("CoinTotal", 300));
		Run("click Mejoras.Mejora 1");
		Assert.True(Obj("PanelCompra2/Si").activeSelf);
		Run("click Mejoras.AceptarMejora");
		Assert.Equal(1, Int("Mejora1"));
		Assert.Equal(50, Int("CoinTotal"));
		Assert.Equal("500", Get<Text>("Poderes/Precio1").text);
		Assert.Equal(12f, Get<playerHandler>("Player").timeLeft);
		Run("click Mejoras.Mejora 1");
		Assert.True(Obj("PanelCompra2/Ok").activeSelf);
		Assert.Equal("You don't have enough money to buy this improvement", Get<Text>("PanelCompra2/TextPanelCompra").text);
	}

	[Fact]
	public void TenKillsPayTheFirstMissionWhichIsKeptAcrossRuns()
	{
		StartGame();
		Sprite unlocked = MisionSystem.Instance.unlockSprite;
		GameObject enemy = Obj("Enemy"), player = Obj("Player");
		for (int i = 0; i < 10; i++) Engine.Touch(GameObject.Instantiate(enemy), player);
		Assert.Equal(1, Int("Aplastalos Todos"));
		Assert.Equal(100, Int("CointLevel"));
		GameObject row = Engine.SceneObjects.First(g => g.name == "FilaMision");
		Assert.Same(unlocked, row.GetComponent<Image>().sprite);
		Assert.Equal("Aplastalos Todos 10/10", row.transform.GetChild(0).GetComponent<Text>().text);
		Run("click PauseScript.HomeScene", "wait 0.1");
		row = Engine.SceneObjects.First(g => g.name == "FilaMision");
		Assert.Same(MisionSystem.Instance.unlockSprite, row.GetComponent<Image>().sprite);
		Assert.Equal(10, Int("ProgressionDestruyelos Todos"));
	}

	[Fact]
	public void CategoryTabsAndPanelsOpenAndClose()
	{
		StartGame();
		Assert.True(Obj("ListaMejoras").activeSelf);
		Assert.False(Obj("ListaSombreros").activeSelf);
		Run("click TiendaSystem.ChangeCategory Sombreros1");
		Assert.True(Obj("ListaSombreros").activeSelf);
		Assert.False(Obj("ListaMejoras").activeSelf);
		Assert.Same(Obj("ListaSombreros").transform, Get<ScrollRect>("scrollRect").content);
		Assert.Equal("highlight", Get<Image>("Sombreros1").sprite.name);
		Run("click PanelTienda.EnableTiendaPanel");
		Assert.True(Get<Animator>("Tienda").GetBool("isTienda"));
		Run("click PanelTienda.DisableTiendaPanel", "click PanelMisiones.EnableMisionesPanel", "click PanelSettings.EnableSettingsPanel");
		Assert.False(Get<Animator>("Tienda").GetBool("isTienda"));
		Assert.True(Get<Animator>("PanelMisiones/MisionesPanel").GetBool("isMision"));
		Assert.True(Get<Animator>("PanelSettings/MisionesPanel").GetBool("isSettings"));
		Run("click PauseScript.Tienda");
		Assert.True(Get<Animator>("Tienda").GetBool("isTienda"));
	}

	[Fact]
	public void MuteAndVolumeAreKeptAcrossStarts()
	{
		StartGame();
		Run("click MusicManager.MuteMusic", "set AudioManager/SlideSound 0.3", "quit");
		PlayerPrefs.Save();
		StartGame();
		Assert.True(Get<AudioSource>("MusicManager").mute);
		Assert.True(Obj("MusicManager/Mark").activeSelf);
		Assert.Equal(0.3f, Get<Slider>("AudioManager/SlideSound").value);
		Assert.All(Get<AudioManager>("AudioManager").sounds, s => Assert.Equal(0.3f, s.volume));
	}

	[Fact]
	public void TheLanguageButtonRelabelsMenuFlagShopAndTips()
	{
		StartGame();
		Run("click Idiomas.ChangeIdioma");
		Assert.Equal(3, Int("Idioma"));
		Assert.Equal("Français", Get<Text>("TextoIdioma").text);
		Assert.Equal("F3", Get<Image>("Flag").sprite.name);
		Assert.Equal("Chapeau de Pirate", Get<Text>("ItemIdioma/Titulo").text);
		Assert.Equal("Acheter", Get<Text>("ItemIdioma/ButtonComprar").text);
		Assert.Equal("Augmente de 10 à 12 secondes", Get<Text>("TextInfo").text);
		Run("click Idiomas.ChangeIdioma");
		Assert.Equal("TOCA PARA EMPEZAR", Get<Text>("TextTouch").text);
	}

	[Fact]
	public void LinksOpenTheirAddresses()
	{
		StartGame();
		Said();
		Run("click PanelSettings.MasJuegos", "click PanelSettings.Creditos", "click PanelSettings.FBPage", "click PanelSettings.TWPage");
		string said = Said();
		Assert.Contains("opens https://play.google.com/store/apps/developer?id=Example+Studio", said);
		Assert.Contains("opens http://studio.example/index.html", said);
		Assert.Contains("opens https://www.facebook.com/ExampleStudioGame/", said);
		Assert.Contains("opens https://twitter.com/ExampleStudio", said);
	}

	[Fact]
	public void AnAdPaysWhenClosedAndItsButtonWaitsTenMinutesEvenAfterARestart()
	{
		StartGame();
		Run("click InicializarIntersticial.MostrarVideoCorazones");
		Assert.Equal(0, Int("VidasTotal"));
		Run("closead", "wait 1");
		Assert.Equal(1, Int("VidasTotal"));
		Assert.False(Obj("Ver1").activeSelf);
		Assert.Equal("9:58", Get<Text>("TimerText").text);
		Run("click InicializarIntersticial.MostrarVideoMonedas", "closead");
		Assert.Equal(100, Int("CoinTotal"));
		PlayerPrefs.Save();
		StartGame();
		Assert.False(Obj("Ver1").activeSelf);
		Assert.StartsWith("9:5", Get<Text>("TimerText").text);
	}

	[Fact]
	public void PlayGamesSignsInAndShowsAchievementsAndLeaderboard()
	{
		StartGame();
		Assert.Equal(1f, Get<Image>("IconGPS").color.a);
		Said();
		Run("click SocialButtons.BotonRanking", "click SocialButtons.BotonMedallas");
		string said = Said();
		Assert.Contains("play games: achievements", said);
		Assert.Contains("play games: leaderboard LEADERBOARD_ID", said);
	}

	[Fact]
	public void EachGameEventPlaysItsOwnSound()
	{
		StartGame();
		Run(Start, "wait 0.5");
		Plays("");
		Run("touch Coin3 Player");
		Assert.Equal(1, Plays("Coin"));
		Run("click playerHandler.Jab");
		Assert.Equal(1, Plays("Jab"));
		Run("click PanelTienda.EnableTiendaPanel");
		Assert.Equal(1, Plays("ButtonPress"));
		Run("click Idiomas.ChangeIdioma");
		Assert.Equal(1, Plays("ButtonPress2"));
		Run("touch Crate0 Player");
		Assert.Equal(1, Plays("Poder"));
		Run("tap");
		Assert.Equal(1, Plays("Jetpack"));
		Run("touch EnemyWeapon Player");
		Assert.Equal(1, Plays("Muerte"));
		Run("click GameController.Resucitar");
		Assert.Equal(1, Plays("Beep"));
		Run("touch Enemy Player");
		Assert.Equal(1, Plays("EnemigoExplota"));
	}

	[Fact]
	public void TwirlAndVortexHandTheirSettingsToTheRenderer()
	{
		StartGame();
		PropertyInfo material = typeof(ImageEffectBase).GetProperty("material", BindingFlags.Instance | BindingFlags.NonPublic);
		Material twirl = (Material)material.GetValue(Get<Twirl>("Main Camera"));
		Material vortex = (Material)material.GetValue(Get<Vortex>("Main Camera"));
		Assert.Equal(50f * Mathf.Deg2Rad, twirl.GetFloat("_Angle"));
		Assert.Equal(0.3f, twirl.GetVector("_CenterRadius").z);
		Assert.Equal(0.4f, vortex.GetVector("_CenterRadius").z);
		Assert.Equal(0.5f, vortex.GetVector("_CenterRadius").x);
	}
}
