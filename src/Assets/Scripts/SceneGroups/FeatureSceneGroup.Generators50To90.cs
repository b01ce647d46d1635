/*
 * Plays a run of scripted dialogue scenes and one player choice, each written as an explicit
 * enumerator state machine that Unity drives as a coroutine. Each MoveNext call runs one switch
 * case. A case sets the camera, actor positions and poses right away. It then records the next
 * case through YieldDefault and hands Unity a speech or wait coroutine through _current, so the
 * scene does not continue until that finishes. The scene enumerators share the group's actors,
 * their animators and the m_bAskedAboutBook flag. They hand off to each other: scene60 leads to
 * playerChoice30, scene70 and scene80 both lead to scene90, and scene50 and scene90 both lead to
 * scene120.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;

public partial class FeatureSceneGroup : SceneGroup {
	/// <summary>
	/// Enumerable wrapper for the first scene here; it only stores the group and creates
	/// enumerators, and all scene logic lives in the nested GeneratorEnumerator.
	/// </summary>
	[System.Serializable]
	internal sealed class Scene50Generator : GenericGenerator<Coroutine> {
		/// <summary>
		/// The group whose actors, animators and StartCoroutine the scene uses; it is passed on
		/// unchanged to every enumerator.
		/// </summary>
		internal FeatureSceneGroup self_;
		public Scene50Generator(FeatureSceneGroup self_)
		{
			this.self_ = self_;
		}
		/// <summary>
		/// Each call builds a new enumerator in its initial state, so enumerating again replays the
		/// scene from the top instead of resuming where an earlier pass stopped.
		/// </summary>
		public override IEnumerator<Coroutine> GetEnumerator() {
			return new GeneratorEnumerator(self_);
		}

		/// <summary>
		/// Holds the per-run progress of the scene in _state, the number of the switch case to run
		/// on the next MoveNext.
		/// </summary>
		[System.Serializable]
		internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator {
			internal FeatureSceneGroup self_;
			public GeneratorEnumerator(FeatureSceneGroup self_)
			{
				this.self_ = self_;
			}
			/// <summary>
			/// Each call runs exactly one case and returns true to keep going or false to finish.
			/// Because _state is set through YieldDefault before _current is assigned, the case
			/// that runs next is always the number passed to YieldDefault, e.g. case 3 passes 4, so
			/// case 4 runs after case 3's speech ends.
			/// </summary>
			override public bool MoveNext()
			{
				switch (_state)
				{
					// Covers the starting state, since no case matches it. It only moves on to
					// case 2 and returns true without starting anything, so the scene's setup
					// begins on the following step.
					default:
					{
						YieldDefault(2);
						return true;
					}
					case 2:
					{
						// Set on the shared group before any line plays, so it is already true if
						// the scene is stopped partway; nothing in this file clears it.
						this.self_.m_bAskedAboutBook = true;
						// Camera switches come before the speech in the same case, so each cut
						// lands as the line begins; the returned camera is not used.
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
						// Both actors are placed at fixed scene points first, so the scene does
						// not depend on where an earlier scene left them.
						self_.setPosition(self_.m_kMalka, "/FeaturePresentation/MalkaStart");
						self_.setPosition(self_.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
						// Two pose calls in a row, with 0 and then 0.5 as the first argument.
						// Neither result is yielded, so the pose changes overlap the speech
						// started below.
						self_.m_kMalkaAnimator.pose(0f, "EyesNormal", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
						self_.m_kMalkaAnimator.pose(0.5f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckLookRight", "BodySitNormal");
						YieldDefault(3);
						// Yielding the Coroutine returned by StartCoroutine_Auto makes Unity
						// resume this enumerator only once the speech coroutine has finished.
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0050_010M", "I think so."));
						return true;
					}
					case 3:
					{
						YieldDefault(4);
						// Gaps between lines use skippableWaitForSeconds: mostly 0.3 s, 0.15 s for
						// quick beats, and 0.4 s before some camera changes.
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 4:
					{
						YieldDefault(5);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0050_020M", "Didn't you write a Book or something?"));
						return true;
					}
					case 5:
					{
						YieldDefault(6);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 6:
					{
						YieldDefault(7);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0050_030G", "A book?"));
						return true;
					}
					case 7:
					{
						YieldDefault(8);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 8:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
						YieldDefault(9);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0050_040G", "No, not that I can recall."));
						return true;
					}
					case 9:
					{
						YieldDefault(10);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 10:
					{
						YieldDefault(11);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0050_050G", "You must be thinking of someone else."));
						return true;
					}
					case 11:
					{
						YieldDefault(12);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 12:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
						YieldDefault(13);
						// This case and the next play two clips back to back with no wait between
						// them, so one sentence is delivered across two speech calls.
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0050_060M", "I could have sworn I heard somewhere"));
						return true;
					}
					case 13:
					{
						YieldDefault(14);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0050_070M", "that someone called God wrote a Book."));
						return true;
					}
					case 14:
					{
						YieldDefault(15);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.15f));
						return true;
					}
					case 15:
					{
						// The move is started but not yielded, so this enumerator does not wait
						// for it. The only wait in this step is the 0.15 s pause below, and the
						// move continues into whatever follows.
						self_.StartCoroutine_Auto(self_.moveFromTo(self_.m_kMalka, "/FeaturePresentation/MalkaStart", "/FeaturePresentation/MalkaTurnRight45", 0.75f));
						self_.m_kMalkaAnimator.pose(0.75f, "EyesNormal", "BrowsQuirkRight", "MouthNormal", "NeckNormal", "BodySitNormal");
						YieldDefault(16);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.15f));
						return true;
					}
					case 16:
					{
						YieldDefault(17);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0050_080M", "Are you going to tell me that it was some other God?"));
						return true;
					}
					case 17:
					{
						// Resets Malka's brows after the question; like every pose call here it is
						// not waited on, so it blends during the 0.4 s pause.
						self_.m_kMalkaAnimator.pose(0.75f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitNormal");
						YieldDefault(18);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
						return true;
					}
					case 18:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
						YieldDefault(19);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0050_090G", "Listen, kiddo."));
						return true;
					}
					case 19:
					{
						YieldDefault(20);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 20:
					{
						YieldDefault(21);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0050_100G", "I created the entire universe."));
						return true;
					}
					case 21:
					{
						YieldDefault(22);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 22:
					{
						YieldDefault(23);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0050_110G", "Why would I need to write a book?"));
						return true;
					}
					case 23:
					{
						YieldDefault(24);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
						return true;
					}
					case 24:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
						YieldDefault(25);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0050_120M", "I don't know,"));
						return true;
					}
					case 25:
					{
						// The pose is applied as the second half of her line starts, giving a
						// glance away mid-sentence.
						self_.m_kMalkaAnimator.pose(0.75f, "EyesLookRightSlight", "BrowsNormal", "MouthNormal", "NeckLookDownSlight", "BodySitNormal");
						YieldDefault(26);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0050_125M", "but they always told me you wrote a Book."));
						return true;
					}
					case 26:
					{
						YieldDefault(27);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.15f));
						return true;
					}
					case 27:
					{
						self_.m_kMalkaAnimator.pose(0.75f, "EyesLookLeft", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitNormal");
						YieldDefault(28);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.15f));
						return true;
					}
					case 28:
					{
						YieldDefault(29);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0050_130M", "Or maybe it was two Books. Some people said it was two Books."));
						return true;
					}
					case 29:
					{
						// This pose call uses 0.25 as its first argument rather than the 0.75 used
						// in the neighbouring cases.
						self_.m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsNormal", "MouthNormal", "NeckNormal", "BodySitNormal");
						YieldDefault(30);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 30:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
						YieldDefault(31);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0050_140G", "There is no book."));
						return true;
					}
					case 31:
					{
						YieldDefault(32);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 32:
					{
						YieldDefault(33);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0050_150G", "Can we maybe move on?"));
						return true;
					}
					case 33:
					{
						YieldDefault(34);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 34:
					{
						// scene120 is started as its own coroutine and this scene returns false
						// right away, so it does not wait for scene120. YieldDefault(1) parks this
						// enumerator in the finished state.
						self_.StartCoroutine_Auto(self_.scene120());
						YieldDefault(1);
						return false;
					}
					// Finished state: every later MoveNext keeps returning false.
					case 1:
					{
						return false;
					}
				}
			}
		}
	}

	/// <summary>
	/// Short scene: Malka's challenge and two replies from m_kGod, then control passes to the
	/// player choice.
	/// </summary>
	[System.Serializable]
	internal sealed class Scene60Generator : GenericGenerator<Coroutine> {
		internal FeatureSceneGroup self_;
		public Scene60Generator(FeatureSceneGroup self_)
		{
			this.self_ = self_;
		}
		public override IEnumerator<Coroutine> GetEnumerator() {
			return new GeneratorEnumerator(self_);
		}

		[System.Serializable]
		internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator {
			internal FeatureSceneGroup self_;
			public GeneratorEnumerator(FeatureSceneGroup self_)
			{
				this.self_ = self_;
			}
			override public bool MoveNext()
			{
				switch (_state)
				{
					default:
					{
						YieldDefault(2);
						return true;
					}
					case 2:
					{
						// Opens on a different camera from the other scenes here, then cuts to
						// Camera3 in case 4.
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaLowMedium");
						self_.setPosition(self_.m_kMalka, "/FeaturePresentation/MalkaStart");
						self_.setPosition(self_.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
						self_.m_kMalkaAnimator.pose(0f, "EyesNormal", "BrowsEyesOpenWide", "MouthNormal", "NeckLookDownSlight", "BodySitLeanForward");
						YieldDefault(3);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0060_010M", "Am I supposed to be impressed?"));
						return true;
					}
					case 3:
					{
						// The pose change is started after her line has finished and runs during
						// the 0.3 s pause that follows.
						self_.m_kMalkaAnimator.pose(0.5f, "EyesLookRight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
						YieldDefault(4);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 4:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
						YieldDefault(5);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0060_020G", "Well, most people would be."));
						return true;
					}
					case 5:
					{
						YieldDefault(6);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 6:
					{
						YieldDefault(7);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0060_030G", "Not many chicks tend to be picked up in bars by the Almighty Creator of the Universe."));
						return true;
					}
					case 7:
					{
						YieldDefault(8);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 8:
					{
						// Starts the choice and ends this scene in the same step. Neither this
						// scene nor the choice waits for the player, so any continuation comes
						// from elsewhere.
						self_.StartCoroutine_Auto(self_.playerChoice30());
						YieldDefault(1);
						return false;
					}
					case 1:
					{
						return false;
					}
				}
			}
		}
	}

	/// <summary>
	/// One of the choice branches: Malka's retort over two clips, then on to scene90.
	/// </summary>
	[System.Serializable]
	internal sealed class Scene70Generator : GenericGenerator<Coroutine> {
		internal FeatureSceneGroup self_;
		public Scene70Generator(FeatureSceneGroup self_)
		{
			this.self_ = self_;
		}
		public override IEnumerator<Coroutine> GetEnumerator() {
			return new GeneratorEnumerator(self_);
		}

		[System.Serializable]
		internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator {
			internal FeatureSceneGroup self_;
			public GeneratorEnumerator(FeatureSceneGroup self_)
			{
				this.self_ = self_;
			}
			override public bool MoveNext()
			{
				switch (_state)
				{
					default:
					{
						YieldDefault(2);
						return true;
					}
					case 2:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
						self_.setPosition(self_.m_kMalka, "/FeaturePresentation/MalkaStart");
						self_.setPosition(self_.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
						// Two pose calls, with 0 and then 0.75 as the first argument, applied
						// together with the camera and positions before her first line.
						self_.m_kMalkaAnimator.pose(0f, "EyesLookRight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
						self_.m_kMalkaAnimator.pose(0.75f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckLookRight", "BodySitNormal");
						YieldDefault(3);
						// The doubled backticks are part of the text, and this same string is the
						// first choice's text in PlayerChoice30; keep the two in step.
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0070_010M", "Not many ``chicks`` get run over by the subway, either,"));
						return true;
					}
					case 3:
					{
						YieldDefault(4);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0070_020M", "but I don't see any of them complaining."));
						return true;
					}
					case 4:
					{
						YieldDefault(5);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 5:
					{
						// Hands off to scene90 and ends here without waiting for it.
						self_.StartCoroutine_Auto(self_.scene90());
						YieldDefault(1);
						return false;
					}
					case 1:
					{
						return false;
					}
				}
			}
		}
	}

	/// <summary>
	/// Another choice branch: a single line from Malka, then on to scene90.
	/// </summary>
	[System.Serializable]
	internal sealed class Scene80Generator : GenericGenerator<Coroutine> {
		internal FeatureSceneGroup self_;
		public Scene80Generator(FeatureSceneGroup self_)
		{
			this.self_ = self_;
		}
		public override IEnumerator<Coroutine> GetEnumerator() {
			return new GeneratorEnumerator(self_);
		}

		[System.Serializable]
		internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator {
			internal FeatureSceneGroup self_;
			public GeneratorEnumerator(FeatureSceneGroup self_)
			{
				this.self_ = self_;
			}
			override public bool MoveNext()
			{
				switch (_state)
				{
					default:
					{
						YieldDefault(2);
						return true;
					}
					case 2:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
						self_.setPosition(self_.m_kMalka, "/FeaturePresentation/MalkaStart");
						self_.setPosition(self_.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
						self_.m_kMalkaAnimator.pose(0f, "EyesLookRight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
						self_.m_kMalkaAnimator.pose(0.75f, "EyesLookUpSlight", "BrowsMad", "MouthNormal", "NeckLookUp", "BodySitNormal");
						YieldDefault(3);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0080_010M", "Why am I always the lucky one?"));
						return true;
					}
					case 3:
					{
						YieldDefault(4);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 4:
					{
						// The pose is started and scene90 begins in the same step. Scene90's first
						// case applies these same five pose names with 0.75 again, so the values
						// still match once it takes over.
						self_.m_kMalkaAnimator.pose(0.75f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckLookRight", "BodySitNormal");
						self_.StartCoroutine_Auto(self_.scene90());
						YieldDefault(1);
						return false;
					}
					case 1:
					{
						return false;
					}
				}
			}
		}
	}

	/// <summary>
	/// Shared continuation after scene70 or scene80: m_kGod's argument, Malka's reaction lines,
	/// then on to scene120.
	/// </summary>
	[System.Serializable]
	internal sealed class Scene90Generator : GenericGenerator<Coroutine> {
		internal FeatureSceneGroup self_;
		public Scene90Generator(FeatureSceneGroup self_)
		{
			this.self_ = self_;
		}
		public override IEnumerator<Coroutine> GetEnumerator() {
			return new GeneratorEnumerator(self_);
		}

		[System.Serializable]
		internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator {
			internal FeatureSceneGroup self_;
			public GeneratorEnumerator(FeatureSceneGroup self_)
			{
				this.self_ = self_;
			}
			override public bool MoveNext()
			{
				switch (_state)
				{
					default:
					{
						YieldDefault(2);
						return true;
					}
					case 2:
					{
						// Position and pose setup is repeated here because this scene can be
						// entered from either branch and must look the same both ways.
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
						self_.setPosition(self_.m_kMalka, "/FeaturePresentation/MalkaStart");
						self_.setPosition(self_.m_kGod, "/FeaturePresentation/GodNearMalkaRight");
						self_.m_kMalkaAnimator.pose(0.75f, "EyesNormal", "BrowsMad", "MouthNormal", "NeckLookRight", "BodySitNormal");
						YieldDefault(3);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_010G", "Okay, listen."));
						return true;
					}
					case 3:
					{
						YieldDefault(4);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 4:
					{
						YieldDefault(5);
						// Each of m_kGod's lines in this stretch is followed by a 0.3 s skippable
						// pause, and the last is followed by a 0.4 s pause.
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_020G", "Like I just said, I CREATED THE UNIVERSE."));
						return true;
					}
					case 5:
					{
						YieldDefault(6);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 6:
					{
						YieldDefault(7);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_030G", "My word is as deed."));
						return true;
					}
					case 7:
					{
						YieldDefault(8);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 8:
					{
						YieldDefault(9);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_040G", "And my thought is as word."));
						return true;
					}
					case 9:
					{
						YieldDefault(10);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 10:
					{
						YieldDefault(11);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_050G", "Therefore, my THOUGHT is as deed."));
						return true;
					}
					case 11:
					{
						YieldDefault(12);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.4f));
						return true;
					}
					case 12:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3MalkaMedium");
						// Turns Malka from MalkaStart toward MalkaTurnRight45 during the camera
						// cut. Case 26 makes the reverse move, so she is back at MalkaStart before
						// scene120 starts.
						self_.StartCoroutine_Auto(self_.moveFromTo(self_.m_kMalka, "/FeaturePresentation/MalkaStart", "/FeaturePresentation/MalkaTurnRight45", 0.75f));
						self_.m_kMalkaAnimator.pose(0.75f, "EyesNormal", "BrowsEyesThirdClosed", "MouthNormal", "NeckNormal", "BodySitNormal");
						YieldDefault(13);
						// The trailing space is kept because this text is followed at once by the
						// next clip's text, which completes the sentence.
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0090_060M", "Okay, at least your grasp of hypothetical syllogism "));
						return true;
					}
					case 13:
					{
						YieldDefault(14);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0090_070M", "is stronger than the last guy's."));
						return true;
					}
					case 14:
					{
						YieldDefault(15);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 15:
					{
						// Uses 0.25 as the first argument, a faster shift to the smiling pose than
						// the 0.75 used for the turn above.
						self_.m_kMalkaAnimator.pose(0.25f, "EyesLookDownSlight", "BrowsEyesThirdClosed", "MouthExprSmile", "NeckTiltRightSlight", "BodySitNormal");
						YieldDefault(16);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0090_080M", "I have to admit that propositional logic turns me on a little."));
						return true;
					}
					case 16:
					{
						YieldDefault(17);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 17:
					{
						self_.m_kMalkaAnimator.pose(0.25f, "EyesNormal", "BrowsEyesThirdClosed", "MouthNormal", "NeckNormal", "BodySitNormal");
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3GodCloseup");
						YieldDefault(18);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_090G", "My GRASP of hypothetical syllogism?"));
						return true;
					}
					case 18:
					{
						YieldDefault(19);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 19:
					{
						YieldDefault(20);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_100G", "Violet, perhaps you're not paying attention."));
						return true;
					}
					case 20:
					{
						YieldDefault(21);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 21:
					{
						CameraManager.getInstance().activateAndReturnCameraAtPath("/FeaturePresentation/Camera3");
						self_.m_kMalkaAnimator.pose(0.5f, "EyesLookUp", "BrowsEyesThirdClosed", "MouthNormal", "NeckTiltLeftSlight", "BodySitNormal");
						YieldDefault(22);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_110G", "I'm OMNISCIENT. I INVENTED hypothetical syllogism."));
						return true;
					}
					case 22:
					{
						// malkaMediumReaction is started with StartCoroutine and not yielded, so
						// her reaction runs at the same time as m_kGod's next line, not before it.
						self_.StartCoroutine(self_.malkaMediumReaction());
						YieldDefault(23);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_120G", "I'm also really, really good in bed."));
						return true;
					}
					case 23:
					{
						YieldDefault(24);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 24:
					{
						YieldDefault(25);
						_current = self_.StartCoroutine_Auto(self_.m_kGodAnimator.playSpeech("Yammer", "Normal", "FSG_S0090_130G", "Just what exactly does it take to impress you?"));
						return true;
					}
					case 25:
					{
						YieldDefault(26);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.3f));
						return true;
					}
					case 26:
					{
						// Moves Malka back to MalkaStart. The step waits a fixed 0.5 s rather than
						// for the move itself.
						self_.StartCoroutine_Auto(self_.moveFromTo(self_.m_kMalka, "/FeaturePresentation/MalkaTurnRight45", "/FeaturePresentation/MalkaStart", 0.75f));
						YieldDefault(27);
						_current = self_.StartCoroutine(Utils.skippableWaitForSeconds(0.5f));
						return true;
					}
					case 27:
					{
						// She settles into the lean-forward pose while saying the sigh line.
						self_.m_kMalkaAnimator.pose(0.5f, "EyesLookRightSlight", "BrowsEyesHalfClosed", "MouthNormal", "NeckLookDown", "BodySitLeanForward");
						YieldDefault(28);
						_current = self_.StartCoroutine_Auto(self_.m_kMalkaAnimator.playSpeech("MouthYammer1", "MouthClosed", "FSG_S0090_140M", "*sigh*"));
						return true;
					}
					case 28:
					{
						// Ends by chaining to scene120, the same continuation scene50 uses.
						self_.StartCoroutine_Auto(self_.scene120());
						YieldDefault(1);
						return false;
					}
					case 1:
					{
						return false;
					}
				}
			}
		}
	}

	/// <summary>
	/// Offers the three replies after scene60. It keeps no reference to the group and works only
	/// through the DialogTreeChoiceDisplay instance.
	/// </summary>
	[System.Serializable]
	internal sealed class PlayerChoice30Generator : GenericGenerator<object> {
		public PlayerChoice30Generator()
		{
		}
		/// <summary>
		/// A new enumerator per call, so each enumeration adds the choices again.
		/// </summary>
		public override IEnumerator<object> GetEnumerator() {
	return
		new GeneratorEnumerator();
		}

		[System.Serializable]
		internal sealed class GeneratorEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator {
			public GeneratorEnumerator()
			{
			}
			/// <summary>
			/// Besides the empty first step, there is one step that adds every choice and then
			/// ends.
			/// </summary>
			override public bool MoveNext()
			{
				switch (_state)
				{
					default:
					{
						YieldDefault(2);
						return true;
					}
					case 2:
					{
						// Each choice gets a key, its display text and a scene name. Here those
						// names are scene70, scene80 and scene110, and the first two texts match
						// the opening lines of Scene70 and Scene80 exactly.
						DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0030_PC01", "Not many ``chicks`` get run over by the subway, either.", "scene70");
						DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0030_PC02", "Why am I always the lucky one?", "scene80");
						DialogTreeChoiceDisplay.getInstance().addChoice("FSG_PC0030_PC03", "I guess maybe you have a point.", "scene110");
						// Returns false straight after adding the choices, so this coroutine does
						// not wait for the player's pick; acting on the pick is left to
						// DialogTreeChoiceDisplay.
						YieldDefault(1);
						return false;
					}
					case 1:
					{
						return false;
					}
				}
			}
		}
	}
}
