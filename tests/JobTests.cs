/*
 * Checks the game's scripts against their expected behaviour by playing scenes built with
 * Scene.Build on the stub Engine. Play builds a fresh scene and plays one frame, so Awake and
 * Start have already run when a test begins. The helpers then click buttons, send trigger and hit
 * messages and count time in frames of 1/64 second. Results are read from Engine.drawn,
 * Engine.scene, Engine.quit and the objects' shown state. Engine and Scene keep static state that
 * each Build resets, so the assembly attribute makes the tests run one at a time.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The jobs of shared/JOBS.md, each played through its scripts on a scene built as the start builds it.</summary>
public class JobTests {
	const float frame = 1f / 64;
	/// <summary>
	/// The root script of the last Play; Enter and Hit send to its object.
	/// </summary>
	static MonoBehaviour script;

	static void Play(string name) {
		script = Scene.Build(name);
		Frames();
	}

	static void Frames(int count = 1) {
		for (var i = 0; i < count; i++)
			Engine.Frame(frame);
	}

	static void Wait(float seconds) {
		// Seconds are rounded to whole frames: 4.9 × 64 = 313.6 gives 314 frames.
		Frames((int)Math.Round(seconds / frame));
	}

	static bool Shown(string name) {
		return Scene.objects[name].activeSelf;
	}

	static bool Drawn(string text) {
		return Engine.drawn.Any(d => d.text == text);
	}

	static bool Exists(string name) {
		return Engine.objects.Contains(Scene.objects[name]);
	}

	/// <summary>Clicks the middle of a button of the last frame, then plays until what it opens draws.</summary>
	static void Click(string button) {
		// Takes the last button with this text in the last frame; if none was drawn, Last throws
		// and the test fails. A rect (10, 20, 100, 40) is clicked at (60, 40).
		var r = Engine.drawn.Last(d => d.what == "button" && d.text == button).rect;
		Engine.Click(r.x + r.width / 2, r.y + r.height / 2);
		Frames(3);
	}

	/// <summary>
	/// The tag is set before the message, then one frame plays so the script's reaction shows in
	/// drawn and in shown state.
	/// </summary>
	static void Enter(string tag = "Untagged", string message = "OnTriggerEnter") {
		Scene.other.gameObject.tag = tag;
		script.gameObject.SendMessage(message, Scene.other);
		Frames();
	}

	static void Hit(float x, float y, float z) {
		// No frame is played, so the tests read the rigidbody right after the message.
		script.gameObject.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = Scene.other, moveDirection = new Vector3(x, y, z) });
	}

	[Fact]
	public void MenuButtonsLoadTheirScenesAndTheLastQuits() {
		// Labels are matched exactly, so the spelling and doubled space must stay as the menu
		// draws them.
		foreach (var (button, scene) in new[] { ("CHAPTER 1", "spessship"), ("CHAPTER 2", "NS"), ("CHPTER 3", "tower"), ("CHAPTER  4", "final"), ("Credits", "credits") }) {
			Play("menu");
			Click(button);
			Assert.Equal(scene, Engine.scene);
		}
		Play("menu");
		// Quitting sets Engine.quit and loads no scene, so the scene stays null.
		Click("CLICK 2 QUIT L E G O S  I N  S P A C E  T O: ATACK OF THE FLOURS");
		Assert.True(Engine.quit);
		Assert.Null(Engine.scene);
	}

	[Fact]
	public void EscapeGoesBackToTheMenu() {
		Play("quit");
		Frames();
		Assert.Null(Engine.scene);
		// Pressed keys are cleared at the end of every frame, so the key is pressed just before
		// the frame that must see it.
		Engine.Press("escape");
		Frames();
		Assert.Equal("menu", Engine.scene);
	}

	[Fact]
	public void StoryScreensDrawAFullScreenBox() {
		foreach (var name in new[] { "GUITest", "GUITest2" }) {
			Play(name);
			// Single also checks that exactly one item was drawn; its rect is the stub's full 1920
			// × 1080 screen.
			var box = Assert.Single(Engine.drawn);
			Assert.Equal((0f, 0f, 1920f, 1080f), (box.rect.x, box.rect.y, box.rect.width, box.rect.height));
			Assert.NotEmpty(box.text);
		}
	}

	[Fact]
	public void TriggerMessagesShowOnEnter() {
		Play("GUITest3");
		Assert.Empty(Engine.drawn);
		Enter();
		Assert.Equal(1920, Assert.Single(Engine.drawn).rect.width);

		Play("GUITest5");
		var image = Scene.objects["customImage"].GetComponent<UnityEngine.UI.Image>();
		// Only an entry tagged Player turns the image on: an earlier Player exit or an Enemy entry
		// leaves it off, and a later Enemy exit leaves it on.
		Enter("Player", "OnTriggerExit");
		Assert.False(image.enabled);
		Enter("Enemy");
		Assert.False(image.enabled);
		Enter("Player");
		Assert.True(image.enabled);
		Enter("Enemy", "OnTriggerExit");
		Assert.True(image.enabled);
	}

	[Fact]
	public void TalkWindowOkContinuesLoadsAndCloses() {
		Play("talkwindow");
		Assert.True(Drawn("Default text"));
		((talkwindow)script).continueConvo = true;
		Click("ok");
		Assert.True(Shown("nextObject"));
		// Closing removes the talkwindow component itself, so nothing is drawn afterwards.
		Assert.Null(script.gameObject.GetComponent<talkwindow>());
		Assert.Empty(Engine.drawn);

		Play("talkwindow");
		((talkwindow)script).doesLoadLevel = true;
		((talkwindow)script).level = "tower";
		Click("ok");
		Assert.Equal("tower", Engine.scene);
	}

	[Fact]
	public void TalkWindowWithNeitherFlagOnlyCloses() {
		Play("talkwindow");
		Click("ok");
		Assert.False(Shown("nextObject"));
		Assert.Null(Engine.scene);
		Assert.Null(script.gameObject.GetComponent<talkwindow>());
	}

	[Fact]
	public void CaptainDialogueReachesTheDeathScene() {
		Play("picardstart");
		// These start hidden because Scene.Build hides plain objects that the root script names.
		var hidden = new[] { "picard1", "picardtalks1", "picard2", "picardtalks2", "picard3", "picardtalks3", "picard4", "pickhard", "picardspam", "picard5", "picarddies", "phaser", "picardorb", "airlok" };
		Assert.All(hidden, name => Assert.False(Shown(name)));
		Click("otehr spess ship is hayling us! on screne");
		Assert.True(Shown("picard1") && Shown("picardtalks1"));
		Assert.False(Drawn("now im at krysto!"));
		Click("hi pick hard");
		Click("hi patrick stew@");
		Assert.True(Shown("picard3") && Shown("picardtalks3") && !Shown("picard2"));
		Click("no");
		Assert.True(Shown("picardspam") && Shown("picard4") && Shown("pickhard") && !Shown("trecku"));
		Click("YES");
		Assert.All(new[] { "picard5", "picarddies", "phaser", "trecku", "picardorb", "airlok" }, name => Assert.True(Shown(name)));
		Assert.False(Shown("picardspam") || Shown("pickhard") || Shown("picard4"));

		Play("picard6");
		Click("goin to meet ur boss");
		// The scene name comes from a build index, so it reads "5".
		Assert.Equal("5", Engine.scene);
	}

	[Fact]
	public void ShootPicardPopupsCloseOnYes() {
		for (var i = 1; i <= 9; i++) {
			Play("spam" + i);
			Assert.StartsWith("SHOOT PICARD!", Engine.drawn.Single(d => d.what == "box").text);
			Click("YES");
			// Each popup hides only its own object.
			Assert.False(Shown("spam" + i));
			Assert.Empty(Engine.drawn);
		}
	}

	[Fact]
	public void PaperChainRunsToTheSwap() {
		Play("paper1");
		Assert.All(new[] { "paper2", "paper3", "jef", "joshin", "paper", "paperbody2" }, name => Assert.False(Shown(name)));
		Enter();
		Assert.True(Shown("jef") && Drawn("my name jef"));
		Click("hi jef");
		Assert.True(Shown("paper2") && Shown("joshin") && !Shown("paper1"));
		Click("hi josh");
		Assert.True(Shown("paper3") && Shown("paper") && !Shown("paper2"));
		Click("goodbye paper");
		Assert.True(Shown("paperbody2") && !Shown("paperbody") && !Shown("paper3"));
	}

	[Fact]
	public void KeomaTalksThenAscends() {
		Play("keomascension");
		Assert.False(Shown("keoma2") || Shown("keomatalks"));
		Enter();
		Assert.True(Shown("keomatalks") && Drawn("So you, too, are a spaceman who is free... And a man who is free can never die!"));
		Click("wel Ii hoep I dont' dye!!!");
		Assert.True(Shown("keoma2") && !Shown("keomascension"));
	}

	[Fact]
	public void TronathanTalksUntilGoodbye() {
		Play("tronathantalks");
		Assert.False(Shown("trontalkin"));
		Enter();
		Assert.True(Shown("trontalkin"));
		Click("goodbye tronathan");
		Assert.False(Shown("tronathantalks"));
		Assert.Empty(Engine.drawn);
	}

	[Fact]
	public void TowerLandingAndExit() {
		Play("towerstart");
		Click("goin out to pee pee pee");
		Assert.Empty(Engine.drawn);

		Play("towerexittrigger");
		Assert.False(Shown("towerexit"));
		Enter();
		Frames();
		Click("and then he went pee pee pee");
		Assert.Equal("4", Engine.scene);
	}

	[Fact]
	public void EndingsQuitOnlyWhenTheirTimeIsUp() {
		foreach (var (name, shows, seconds) in new[] { ("oshunfailstate", "agh", 7f), ("redbase", "rover", 3f) }) {
			Play(name);
			Assert.False(Shown(shows));
			Enter();
			Assert.True(Shown(shows));
			// The ending is checked just before and just after its time; with 7 s, Wait(6.9) plays
			// 442 frames and Wait(0.2) plays 13 more.
			Wait(seconds - 0.1f);
			Assert.False(Engine.quit);
			Wait(0.2f);
			Assert.True(Engine.quit);
		}
	}

	[Fact]
	public void TimedEndingShowsPiecesAtFiveAndTenSeconds() {
		Play("thingostart");
		// Counting Play's frame, the checks fall at 315, 328, 635 and 648 frames, that is about
		// 4.92, 5.13, 9.92 and 10.13 seconds.
		Wait(4.9f);
		Assert.False(Shown("canonending1") || Shown("canonending2"));
		Wait(0.2f);
		Assert.True(Shown("canonending1"));
		Wait(4.8f);
		Assert.False(Shown("canonending2"));
		Wait(0.2f);
		Assert.True(Shown("canonending2"));
	}

	[Fact]
	public void TriggerSwitches() {
		Play("ActivateOnTrigger");
		Enter();
		Assert.True(Shown("object"));

		Play("infodeath");
		Enter("Player");
		Assert.False(Shown("winner"));
		// Exists looks in Engine.objects, which Destroy empties at once, so a destroyed object is
		// absent before the next frame.
		Assert.True(Exists("infodeath"));
		Enter("infomooniac");
		Assert.True(Shown("winner"));
		Assert.False(Exists("infodeath"));

		Play("infoderpiac");
		// Play's single frame is enough for these scripts to destroy "object".
		Assert.False(Exists("object"));
		Assert.True(Shown("object2"));

		Play("mother");
		Assert.False(Exists("object"));
	}

	[Fact]
	public void PushGivesHorizontalVelocityAndCrashingRises() {
		Play("push");
		Hit(1, 0.5f, 3);
		var velocity = Scene.other.attachedRigidbody.velocity;
		// Direction (1, 0.5, 3) gives (2, 0, 6): the y part is dropped and the rest is doubled.
		Assert.Equal((2f, 0f, 6f), (velocity.x, velocity.y, velocity.z));

		Play("crashing");
		Frames(9);
		// Ten frames have played, Play's included; 4 decimal places allow for float rounding.
		Assert.Equal(0.2f, script.transform.position.y, 4);
	}

	[Fact]
	public void PushSkipsKinematicMissingAndDownwardBodies() {
		Play("push");
		var body = Scene.other.attachedRigidbody;
		// A downward direction, a kinematic body and a missing body must each leave the velocity
		// alone; the last Hit passes as long as nothing throws.
		Hit(1, -0.5f, 0);
		body.isKinematic = true;
		Hit(1, 0, 0);
		Assert.Equal(0, body.velocity.x);
		// After Destroy the component leaves its object, so attachedRigidbody gives null.
		UnityEngine.Object.Destroy(body);
		Hit(1, 0, 0);
	}

	[Fact]
	public void LegsWalkWhileAnAxisIsHeldAndIdleOnRelease() {
		foreach (var side in new[] { "left", "right" }) {
			Play(side == "left" ? "LeftLegAnimator" : "RightLegAnimator");
			// The Animation that Scene.Build adds to the root is what script.animation finds.
			Assert.Equal($"leg {side} idle", script.animation.clip);
			foreach (var axis in new[] { "Vertical", "Horizontal" }) {
				// A held axis stays in Engine.held until Release, so every frame in between sees
				// it.
				Engine.Hold(axis);
				Frames();
				Assert.Equal($"leg {side} walk", script.animation.clip);
				Engine.Release(axis);
				Frames();
				Assert.Equal($"leg {side} idle", script.animation.clip);
			}
		}
	}
}
