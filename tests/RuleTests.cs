/*
 * Xunit tests drive the game through the GameTest helpers, checking its rules and edge cases.
 * StartGame may take an action that seeds PlayerPrefs before the game starts. Run feeds scripted
 * steps such as waits, taps, touches and clicks. Plays and Said read back what the game played or
 * said, and the tests then check PlayerPrefs, scene objects and components.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules, branches and error paths the jobs rest on.</summary>
public class RuleTests : GameTest
{
	[Theory]
	[InlineData("es_MX.UTF-8", 1, "TOCA PARA EMPEZAR")]
	[InlineData("de_DE.UTF-8", 2, "TAP TO START")]
	public void TheSplashGivesSpanishItsNumberAndAnyOtherLanguageEnglish(string lang, int idioma, string label)
	{
		// LANG is set before StartGame so the splash sees it: es_MX gives 1 and the Spanish label,
		// de_DE gives 2 and the English one.
		Environment.SetEnvironmentVariable("LANG", lang);
		StartGame();
		Assert.Equal(idioma, Int("Idioma"));
		Assert.Equal(label, Get<Text>("TextTouch").text);
	}

	[Fact]
	public void ReviveSpendsAHeartResumesTheRunAndClearsNearbyEnemies()
	{
		// One heart is seeded so the revive can be paid for and the count can be seen dropping
		// from 1 to 0.
		StartGame(() => PlayerPrefs.SetInt("VidasTotal", 1));
		Run(Start, "wait 0.5", "touch EnemyWeapon Player", "wait 1");
		Plays("");
		Run("click GameController.Resucitar");
		Assert.Equal(0, Int("VidasTotal"));
		Assert.False(Obj("PanelResucitar").activeSelf);
		// The revive removes Enemy but keeps Enemy2.
		Assert.Null(GameObject.Find("Enemy"));
		Assert.NotNull(GameObject.Find("Enemy2"));
		Assert.True(Get<AudioSource>("MusicManager").isPlaying);
		// After the revive the run is live again: a later tap causes no game over and plays
		// exactly one Salto sound.
		Run("wait 6", "tap");
		Assert.False(Obj("PanelGameOver").activeSelf);
		Assert.Equal(1, Plays("Salto"));
	}

	[Fact]
	public void ReviveWithoutAHeartOnlyBeeps()
	{
		StartGame();
		// No hearts are seeded here, so the revive click only produces one Beep while the panel
		// stays open and the player stays dead.
		Run(Start, "touch EnemyWeapon Player", "click GameController.Resucitar");
		Assert.Equal(1, Plays("Beep"));
		Assert.True(Obj("PanelResucitar").activeSelf);
		Assert.True(Get<Animator>("Player").GetBool("isDied"));
	}

	[Fact]
	public void ARunBelowTheBestScoreLeavesTheBest()
	{
		StartGame(() => PlayerPrefs.SetInt("score", 10));
		Run(Start, "touch Enemy Player");
		// The run's own score is kept in scoreTemp (2 here), while the best score stays at its
		// seeded 10.
		Assert.Equal(2, Int("scoreTemp"));
		Assert.Equal(10, Int("score"));
	}

	[Fact]
	public void TheTapToStartButtonStartsTheRunOnce()
	{
		StartGame();
		Plays("");
		// Start is run twice, yet Musica plays only once.
		Run(Start, Start);
		Assert.Equal(1, Plays("Musica"));
	}

	[Fact]
	public void GlovesShowForTheirTimeAndPunch()
	{
		StartGame();
		Run(Start, "touch Crate1 Player");
		Assert.True(Obj("Guante1").activeSelf);
		Assert.True(Get<Animator>("Player").GetBool("isHit"));
		// 10.1 s is waited, just past ten seconds, before the glove and the hit flag are checked
		// again.
		Run("wait 10.1");
		Assert.False(Obj("Guante1").activeSelf);
		Assert.False(Get<Animator>("Player").GetBool("isHit"));
	}

	[Fact]
	public void ANewPowerEndsTheOneBefore()
	{
		StartGame();
		Run(Start, "touch Crate1 Player", "touch Crate0 Player");
		Assert.False(Obj("Guante1").activeSelf);
		Assert.False(Get<Animator>("Player").GetBool("isHit"));
		// Crate2 pulls Coin4 from x 4 toward the player without showing JetPack, and Crate3 then
		// puts it back at exactly 4.
		Run("touch Crate2 Player", "wait 0.2");
		Assert.False(Obj("JetPack").activeSelf);
		Assert.True(Obj("Coin4").transform.position.x < 4f);
		Run("touch Crate3 Player", "wait 0.1");
		Assert.Equal(4f, Obj("Coin4").transform.position.x);
	}

	[Fact]
	public void TheMagnetPullsOnlyCoinsWithinNineUnitsAndLetsThemGoWhenItEnds()
	{
		StartGame();
		Run(Start, "touch Crate2 Player", "wait 0.2");
		Assert.True(Obj("Coin4").transform.position.x < 4f);
		// Coin20, at x 20, is left where it is while Coin4 moves.
		Assert.Equal(20f, Obj("Coin20").transform.position.x);
		Run("wait 10");
		Assert.Equal(4f, Obj("Coin4").transform.position.x);
	}

	[Fact]
	public void ItemSpawnerShowsAtMostOneModelOfEachKind()
	{
		StartGame(() =>
		{
			PlayerPrefs.SetInt("selectedItem1", 5);
			PlayerPrefs.SetInt("selectedObjet1", 2);
			PlayerPrefs.SetInt("selectedTraje1", 3);
		});
		// The click picks item 7 over the seeded 5; the expected list holds exactly one active ZB
		// object per kind, in scene order.
		Run("click CompraItems.UsarSombrero1 7");
		Assert.Equal(new[] { "ZBItem7", "ZBObjet2", "ZBTraje3" }, Engine.SceneObjects.Where(g => g.name.StartsWith("ZB") && g.activeSelf).Select(g => g.name));
	}

	[Fact]
	public void AnUpgradeAtLevelFourHasNoPriceNoPlusButtonAndTheLongestTime()
	{
		StartGame(() => PlayerPrefs.SetInt("Mejora1", 4));
		Assert.False(Obj("ButtonPlus1").activeSelf);
		Assert.Equal(" ", Get<Text>("Poderes/Precio1").text);
		// Only upgrade 1 is at level 4, so the second plus button stays visible.
		Assert.Equal(18f, Get<playerHandler>("Player").timeLeft);
		Assert.True(Obj("ButtonPlus2").activeSelf);
	}

	[Fact]
	public void TheAdWaitResumesFromASavedTimeAndEnds()
	{
		StartGame(() =>
		{
			PlayerPrefs.SetInt("GuardarTime", 1);
			PlayerPrefs.SetFloat("Tiempo", 120.3f);
			PlayerPrefs.SetInt("GuardarTime2", 1);
			PlayerPrefs.SetFloat("Tiempo2", 600f);
		});
		Assert.Equal("1:59", Get<Text>("TimerText").text);
		Assert.False(Obj("Ver1").activeSelf);
		Assert.Equal("", Get<Text>("TimerText2").text);
		Run("wait 120");
		Assert.True(Obj("Ver1").activeSelf);
		Assert.Equal(600f, PlayerPrefs.GetFloat("Tiempo"));
	}

	[Fact]
	public void MissionsWaitForTheirDependencyAndPayEachRewardOnce()
	{
		// 1000 coins are seeded so that both upgrades and the purchase can be paid for.
		StartGame(() => PlayerPrefs.SetInt("CoinTotal", 1000));
		MisionSystem.Instance.EarnMision("Loco por el JetPack");
		Assert.Equal(0, Int("ProgressionLoco por el JetPack"));
		Run("click Mejoras.Mejora 1", "click Mejoras.AceptarMejora");
		Assert.Equal(1, Int("VidasTotal"));
		Assert.Equal(1, Int("ProgressionLoco por el JetPack"));
		Run("click Mejoras.Mejora 2", "click Mejoras.AceptarMejora");
		// VidasTotal stays at 1 after the second upgrade, so the reward from the first is not paid
		// again.
		Assert.Equal(1, Int("VidasTotal"));
		Assert.Equal(1, Int("ProgressionLoco por el Box"));
		Run("click CompraItems.ComprarP1 1", "click CompraItems.AceptarCompra");
		Assert.Equal(100, Int("CointLevel"));
		Assert.Equal(1, Int("ProgressionAficionado a los Sombreros"));
	}

	[Fact]
	public void TheMessageCenterDropsObserversDestroyedSinceTheyRegistered()
	{
		StartGame();
		Run(Start, "wait 0.5");
		// AudioManager is destroyed after it has run for a while, then the tap must play nothing
		// yet still make the player jump.
		GameObject.Destroy(Obj("AudioManager"));
		Run("wait 0.05");
		Plays("");
		Run("tap");
		Assert.Equal(0, Plays(""));
		Assert.True(Get<Rigidbody2D>("Player").velocity.y > 0);
	}

	[Fact]
	public void WithoutPlayGamesSignInIsRefusedAndTheIconIsGrey()
	{
		StartGame();
		// Unity's Local platform replaces Social.Active, and Said() is called once before the
		// click so that only what the click says is checked.
		Social.Active = new Local();
		Said();
		Run("click SocialButtons.BotonRanking");
		Assert.DoesNotContain("achievements", Said());
		Assert.Equal(0.7f, Get<Image>("IconGPS").color.a);
	}
}
