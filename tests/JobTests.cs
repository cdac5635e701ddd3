// One test a job of the scripts, run as the host runs them over the stand-in engine, then the rules
// that the jobs rest on. Each test starts a new scene with the scripts' static flags reset.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit makes a new instance for each test, so the constructor runs before every one; the scene is
/// static state, which is why the assembly turns parallel tests off.
/// </summary>
public class JobTests
{
	/// <summary>
	/// Host.Main clears the scene and its own list of script objects but not the scripts' static
	/// fields, so without these lines a flag set by one test would carry over to the next.
	/// </summary>
	public JobTests()
	{
		countscript.handup = false;
		krone.aufgesetzt = false;
	}

	/// <summary>
	/// Main returns 0 only when at least one word is a script and every other word is an action;
	/// each call starts a new scene and resets the level name.
	/// </summary>
	static void Play(params string[] words) => Assert.Equal(0, Host.Main(words));

	static void Act(params string[] actions)
	{
		foreach (var action in actions) Host.Act(action);
	}

	/// <summary>
	/// Host makes an object for each script, each public GameObject field of a script and each
	/// enter: name; for any other name Find gives null unless a script made it.
	/// </summary>
	static GameObject Find(string name) => GameObject.Find(name);

	/// <summary>
	/// The stub's Animation tracks one clip at a time, so this turns false once another clip has
	/// been played in its place.
	/// </summary>
	static bool Plays(string name, string clip) => Find(name).animation.IsPlaying(clip);

	[Fact]
	public void Title_scene_loads_introlevel0_after_five_seconds()
	{
		// The first frame from Main plus 245 frames put the clock at 4.92 s; the next five frames
		// take it to 5.02 s.
		Play("start", "wait:4.9");
		Assert.Equal("", Application.loadedLevelName);
		Act("wait:0.1");
		Assert.Equal("introlevel0", Application.loadedLevelName);
	}

	[Fact]
	public void Music_loops_from_the_first_frame_and_stops_once_ende_has_loaded()
	{
		Play("music", "shole_bahlen");
		var sound = Find("music").GetComponent<AudioSource>();
		Assert.True(sound.isPlaying && sound.loop);
		// Host.Add gives each AudioClip field a clip named after the field.
		Assert.Equal("SoundClip", sound.clip.name);
		// The trigger reaches every script object still in the scene at 0.02 s, and 26 frames
		// follow, to 0.54 s.
		Act("enter:schluessel", "wait:0.52");
		Assert.Equal("ende", Application.loadedLevelName);
		// A level load removes every object not given to DontDestroyOnLoad, so the music object is
		// still the same one.
		Assert.Same(sound.gameObject, Find("music"));
		Assert.False(sound.isPlaying);
	}

	[Fact]
	public void Music_survives_another_level_load_and_plays_on()
	{
		Play("music", "shole_cuyp", "enter:schluessel", "wait:1");
		Assert.Equal("Bild_boucher", Application.loadedLevelName);
		Assert.Null(Find("shole_cuyp"));
		Assert.True(Find("music").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void Keyhole_locks_and_the_next_painting_loads_half_a_second_later()
	{
		Play("shole_cuyp");
		// A new Renderer starts shown, so the test hides this one first to see it shown again.
		Find("shole_locked").renderer.enabled = false;
		// 24 frames bring the clock to 0.50 s, 0.48 s after the trigger; the one frame after that
		// reaches 0.52 s, half a second after it.
		Act("enter:schluessel", "wait:0.48");
		Assert.False(Find("shole_cuyp").renderer.enabled);
		Assert.True(Find("shole_locked").renderer.enabled);
		Assert.False(Find("schluessel").renderer.enabled);
		Assert.Equal("", Application.loadedLevelName);
		Act("wait:0.02");
		Assert.Equal("Bild_boucher", Application.loadedLevelName);
		Play("shole_dou", "enter:schluessel", "wait:0.5");
		Assert.Equal("Bild_francken", Application.loadedLevelName);
	}

	[Fact]
	public void Keyhole_cover_moves_up_and_the_keyhole_plays_its_clip_a_second_later()
	{
		Play("schluesselloch_cuyp", "click", "wait:0.98");
		Assert.Equal(3, Find("schluesselloch_cuyp").transform.position.y);
		Assert.False(Plays("shole", "shole"));
		// This frame brings the clock to 1.02 s, a full second after the click at 0.02 s.
		Act("wait:0.02");
		Assert.True(Plays("shole", "shole"));
	}

	[Fact]
	public void Figures_play_their_clips_under_the_pointer()
	{
		// Each figure script gets its own object, and the single over reaches all ten.
		Play("arm_li", "arm_re", "eye_li", "eye_re", "fuss2", "headscript", "headscript2", "koerper1", "oberk", "oberkB", "over");
		Assert.True(Plays("arm_li", "arm_li2") && Plays("arm_re", "arm_re2") && Plays("eye_li", "eye_li") && Plays("eye_re", "eye_re"));
		Assert.True(Plays("fuss2", "fuss2") && Plays("headscript", "head3") && Plays("headscript2", "head5") && Plays("koerper1", "koerper"));
		Assert.True(Plays("oberk", "oberk") && Plays("oberkB", "oberkB"));
		Assert.Equal(WrapMode.Loop, Find("oberkB").animation["oberkB"].wrapMode);
		Act("wait:2");
		Assert.True(Plays("oberk", "oberkB"));
		Assert.Equal(WrapMode.Loop, Find("oberk").animation["oberkB"].wrapMode);
		Act("over");
		Assert.True(Plays("oberk", "oberkB"));
	}

	[Fact]
	public void Third_flower_raises_the_hand_and_frees_the_key()
	{
		Play("countscript");
		var key = Find("schluessel");
		// A new Rigidbody is not kinematic and a new Transform has no parent, so the test builds
		// the held key itself to see the release undo both.
		key.rigidbody.isKinematic = true;
		key.transform.parent = Find("hand").transform;
		Find("kopf1").renderer.enabled = false;
		Find("kopf2").renderer.enabled = false;
		// Two flowers show the first head but leave the hand down; only the third raises it.
		Act("enter:flower", "enter:flower", "wait:0.02");
		Assert.True(Find("kopf1").renderer.enabled);
		Assert.False(countscript.handup);
		Act("enter:flower", "wait:0.02");
		Assert.True(countscript.handup);
		Assert.False(Find("kopf1").active);
		Assert.True(Find("kopf2").renderer.enabled);
		Assert.True(Plays("hand", "hand") && Plays("schluessel", "key"));
		Act("wait:1");
		Assert.False(key.rigidbody.isKinematic);
		Assert.Null(key.transform.parent);
		Assert.False(Plays("shole", "shole_vignion"));
		Act("wait:1");
		Assert.True(Plays("shole", "shole_vignion"));
	}

	[Fact]
	public void Head_preview_follows_the_pointer_until_the_hand_is_up()
	{
		foreach (var script in new[] { "schluessel", "vignion_arm" })
		{
			// Each pass ends with handup true, and a new scene does not reset a static flag.
			countscript.handup = false;
			Play(script);
			var head = Find("kopf1").renderer;
			head.enabled = false;
			Act("over");
			Assert.True(head.enabled);
			Act("exit");
			Assert.False(head.enabled);
			countscript.handup = true;
			Act("over");
			Assert.False(head.enabled);
			head.enabled = true;
			Act("exit");
			Assert.True(head.enabled);
		}
	}

	[Fact]
	public void Hand_goes_up_on_every_frame_while_exactly_five_flowers_have_entered()
	{
		Play("countscriptBtest", "enter:flower", "enter:flower", "enter:flower", "enter:flower", "wait:0.1");
		Assert.False(Plays("hand", "handup"));
		Act("enter:flower", "wait:0.02");
		Assert.True(Plays("hand", "handup"));
		// Playing rest replaces handup in the single-clip Animation, so seeing handup again one
		// frame later shows that the hand is sent up on each frame.
		Find("hand").animation.Play("rest");
		Act("wait:0.02");
		Assert.True(Plays("hand", "handup"));
		Act("enter:flower");
		Find("hand").animation.Play("rest");
		Act("wait:0.1");
		Assert.False(Plays("hand", "handup"));
	}

	[Fact]
	public void Crown_on_the_head_frees_the_key_once()
	{
		// enter:kopf2 reaches both scripts, and the flag is set during the message itself, before
		// any frame has run.
		Play("krone", "schluessel_rubens", "enter:kopf2");
		Assert.True(krone.aufgesetzt);
		Act("wait:0.02");
		var key = Find("schluessel_rubens");
		Assert.Equal(0, key.hingeJoint.breakForce);
		Assert.True(Plays("hand", "handz"));
		Assert.Equal(2.5f, key.transform.position.y);
		Act("wait:1");
		Assert.True(Plays("shole", "shole3"));
		Act("wait:1");
		Assert.Equal(2.5f, key.transform.position.y);
	}

	[Fact]
	public void Question_mark_gives_way_to_its_hint_for_five_seconds_and_ignores_clicks_meanwhile()
	{
		Play("frage");
		var cube = Find("frageanimcube");
		// A new object is active, so the hint cube is made inactive to see it appear.
		cube.active = false;
		Act("click", "wait:3");
		Assert.False(Find("frage").renderer.enabled);
		Assert.True(cube.active);
		// This click falls inside the hint's five seconds and is ignored; the two seconds that
		// follow bring the clock to five seconds after the first click.
		Act("click", "wait:2");
		Assert.True(Find("frage").renderer.enabled);
		Assert.False(cube.active);
		Act("wait:1", "click", "wait:2");
		Assert.False(Find("frage").renderer.enabled);
	}

	[Fact]
	public void Arrow_hint_shows_for_a_second()
	{
		Play("fragezeichen_intro");
		Find("pfeil").renderer.enabled = false;
		Act("click");
		Assert.True(Find("pfeil").renderer.enabled);
		Act("wait:1");
		Assert.False(Find("pfeil").renderer.enabled);
	}

	[Fact]
	public void Intro_click_hides_the_pointer_then_shows_the_arrow()
	{
		Play("intro");
		Find("intro").animation.Play("ka");
		Find("pfeil").renderer.enabled = false;
		Act("click");
		Assert.False(Find("mauszeiger").renderer.enabled);
		Assert.False(Plays("intro", "ka"));
		Act("wait:1");
		Assert.True(Find("pfeil").renderer.enabled);
		Assert.True(Plays("shole", "shole_intro"));
	}

	[Fact]
	public void Cow_click_stops_its_clip_and_hides_the_pointer()
	{
		Play("intro_kuh");
		Find("intro_kuh").animation.Play("kuhanim");
		Act("click");
		Assert.False(Plays("intro_kuh", "kuhanim"));
		Assert.False(Find("mauszeiger").renderer.enabled);
	}

	[Fact]
	public void Camera_click_plays_camanim()
	{
		Play("cam", "click");
		Assert.True(Plays("cj", "camanim"));
	}

	[Fact]
	public void Box_click_makes_its_collider_a_trigger()
	{
		Play("bahlen_schluessel", "click");
		Assert.True(Find("box").collider.isTrigger);
	}

	[Fact]
	public void Falling_key_click_ends_kinematic()
	{
		Play("schluesselB");
		Find("schluesselB").rigidbody.isKinematic = true;
		Act("click");
		Assert.False(Find("schluesselB").rigidbody.isKinematic);
	}

	[Fact]
	public void Hand_meeting_CubeminiB_plays_s1_and_disables_the_script()
	{
		// A disabled behaviour gets no Start or Update from the stub's frames, though Host's
		// messages still reach it.
		Play("handC", "enter:CubeminiB");
		Assert.True(Plays("schluessel", "s1"));
		Assert.False(Find("handC").GetComponent<handC>().enabled);
	}

	[Fact]
	public void Mouth_frees_the_key_in_steps()
	{
		Play("schluessel_BM");
		var key = Find("schluessel_BM");
		key.transform.parent = Find("mund").transform;
		Act("enter:mund");
		Assert.True(Plays("mund", "mund"));
		Assert.Equal(3, key.transform.position.y);
		Act("wait:0.5");
		Assert.Null(key.transform.parent);
		Assert.Equal(0, key.hingeJoint.breakForce);
		Assert.Equal(20, key.rigidbody.drag);
		Act("wait:0.1");
		Assert.Equal(0, key.rigidbody.drag);
		Assert.Equal(6, key.transform.position.y);
		Act("wait:1");
		Assert.True(Plays("shole", "shole3"));
	}

	[Fact]
	public void Blurred_key_click_swaps_for_the_key_and_starts_the_keyhole()
	{
		Play("schluessel_waldm");
		Find("schluessel").renderer.enabled = false;
		Find("bild_blur").renderer.enabled = false;
		Act("click");
		Assert.False(Find("schluessel_waldm").renderer.enabled);
		Assert.True(Find("schluessel").renderer.enabled && Find("bild_blur").renderer.enabled);
		Act("wait:0.3");
		Assert.Equal(1, Find("schluessel_waldm").transform.position.y);
		Assert.True(Plays("shole", "shole_waldmueller"));
	}

	[Fact]
	public void Curtain_plays_and_the_servant_turns_kinematic_two_seconds_later()
	{
		Play("vorhang", "enter:Cube1");
		Assert.True(Plays("diener", "diener") && Plays("vorhang2", "vorhang"));
		Assert.False(Find("diener").rigidbody.isKinematic);
		Act("wait:2");
		Assert.True(Find("diener").rigidbody.isKinematic);
	}

	[Fact]
	public void Cigarette_lights_then_the_arm_moves_then_the_key_falls()
	{
		Play("zigarette");
		var smoke = Find("zigarette").GetComponent<ParticleSystem>();
		// New particle systems emit and new bodies use gravity, so both are switched off first to
		// see the script switch them on.
		smoke.enableEmission = false;
		Find("schluessel").rigidbody.useGravity = false;
		Act("enter:hand");
		Assert.True(smoke.enableEmission);
		Act("wait:2");
		Assert.True(Plays("hand", "arm4"));
		Assert.False(Find("schluessel").rigidbody.useGravity);
		Act("wait:2");
		Assert.True(Find("schluessel").rigidbody.useGravity);
	}

	[Fact]
	public void Flipbook_steps_each_frameTime_rests_on_frame_8_and_starts_again()
	{
		// Host.Add gives each Texture[] field nine textures named frame0 to frame8; after this
		// wait the clock reads 0.28 s and then 0.30 s.
		Play("textureanimation", "wait:0.26");
		var material = Find("textureanimation").renderer.material;
		Assert.Equal("frame0", material.mainTexture.name);
		Act("wait:0.02");
		Assert.Equal("frame1", material.mainTexture.name);
		// 98 frames take the clock to 2.26 s, then 199 frames to 6.24 s with frame8 still shown,
		// and one more frame to 6.26 s starts again at frame0.
		Act("wait:1.96");
		Assert.Equal("frame8", material.mainTexture.name);
		Act("wait:3.98");
		Assert.Equal("frame8", material.mainTexture.name);
		Act("wait:0.02");
		Assert.Equal("frame0", material.mainTexture.name);
	}

	[Fact]
	public void Objects_of_other_names_change_nothing()
	{
		// Every trigger here names an object that none of these scripts answers: roses instead of
		// flowers, and the plain key instead of schluessel_blur.
		Play("shole_waldmueller", "countscript", "countscriptBtest", "krone", "vorhang", "zigarette", "schluessel_BM", "handC");
		Find("zigarette").GetComponent<ParticleSystem>().enableEmission = false;
		Act("enter:schluessel", "enter:rose", "enter:rose", "enter:rose", "enter:rose", "enter:rose", "wait:4");
		Assert.Equal("", Application.loadedLevelName);
		Assert.True(Find("shole_waldmueller").renderer.enabled);
		Assert.False(countscript.handup || krone.aufgesetzt);
		Assert.False(Plays("hand", "handup") || Plays("hand", "arm4") || Plays("diener", "diener") || Plays("schluessel", "s1"));
		Assert.False(Find("zigarette").GetComponent<ParticleSystem>().enableEmission);
		Assert.Equal(0, Find("schluessel_BM").transform.position.y);
		Act("enter:schluessel_blur", "wait:1");
		Assert.Equal("Bild_loutherbour", Application.loadedLevelName);
	}

	[Fact]
	public void Only_the_first_click_counts_where_a_guard_stands()
	{
		Play("schluesselloch_cuyp", "schluessel_waldm", "intro", "click", "click", "wait:1");
		Find("mauszeiger").renderer.enabled = true;
		Act("click");
		Assert.True(Find("mauszeiger").renderer.enabled);
		// Translate adds on every call, so a second or third click that counted would have raised
		// these above 3 and 1.
		Assert.Equal(3, Find("schluesselloch_cuyp").transform.position.y);
		Assert.Equal(1, Find("schluessel_waldm").transform.position.y);
	}

	[Fact]
	public void A_word_that_is_neither_a_script_nor_an_action_stops_the_start()
	{
		// jump names no MonoBehaviour and is no action, so Main prints its usage and returns 1
		// before any scene is made.
		Assert.Equal(1, Host.Main(new[] { "start", "jump" }));
	}
}
