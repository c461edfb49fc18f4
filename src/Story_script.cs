/*
 * Runs a dialogue scene. Start picks the background and character sprites for the player's class
 * or for the tutorial, records the class story as seen, and shows the first line. Each press of
 * the next button, accepted at most once per 0.2 seconds, advances mStoryIndex, and StoryNext
 * shows that line. An empty line ends the scene: after the tutorial it moves to the game scene,
 * otherwise it pops back. The bottom bar is hidden while the scene is enabled.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Story_script : BCScene {


		public Sprite[] sprite_bg;		

		public GameObject ob_bg;
		public GameObject left_character;
		public GameObject right_character;
		public GameObject left_ment_box;
		public GameObject right_ment_box;

		public UILabel Label_left_ment;
		public UILabel Label_right_ment;


		public UILabel Label_name;
		public UILabel Label_ment;

		public UILabel Label_class_name;
		public UILabel Label_jab;	
		public UILabel Label_gold;

		public UIButton btn_next;

		int mClassNumber;
		int mStoryIndex;
		bool mClick_off=false;



		void Start ()
		{

	
			Main_script.Instance.SoundPlay (0, "BG_Story_event");	
			Main_script.Instance.sp_sceond_momey_ani.SetActive (false);

			Achievement_script.Instance.AchievementComp_N ();
		
			// One row per class 0..10 holds the left and right sprite names; rows 9 and 10 have no
			// left sprite, which is why those classes hide the left character.
			string[,] temp_image = new string[,] {
				{"g_g1", "g_b1"},
				{"g_g2", "g_b1"},
				{"g_g3", "g_b1"},
				{"g_g4", "g_b2"},
				{"g_g5", "g_b3"},
				{"g_g6", "g_b4"},
				{"g_g7","g_b4"},
				{"g_g8","g_b4"},
				{"g_g9","g_b5"},
				{"","g_b5"},
				{"","g_b5"}};
		
			mClassNumber = Prefs.GetInt (Prefs.CLASSE_LEVEL, 0);

			Label_class_name.text = Language.CLASS_NAME [Strings.LANGUAGE_TYPE, mClassNumber];	
			Label_jab.text = Language.JAB_NAME [Strings.LANGUAGE_TYPE, mClassNumber];


			Main_script.Instance.SecondGoldText (Label_gold);
		
			if (GameDataLoad.Instance.gameData.tutorial) {
				Main_script.Instance.sp_money_particle.SetActive (false);
				ob_bg.GetComponent<UI2DSprite> ().sprite2D = sprite_bg [2];
				left_character.SetActive (false);
				right_character.transform.localPosition = new Vector3 (34, 166, 0);
				right_character.GetComponent<UISprite> ().spriteName = temp_image [0, 1];
				right_character.GetComponent<UISprite> ().MakePixelPerfect ();
			} else {

				// The ending story is played as class 10, the last row of the sprite table.
				bool isEnding = Intent.Instance.outputBool ("StoryEnding", false);

				if(isEnding){
					mClassNumber = 10;
				}
				
				string temp_e_str = StringBuilderManager.Instance.onStringBuilder(Prefs.EVENT_STORY, mClassNumber.ToString ());

				// Marks this class's story as seen, keyed by prefix plus class number.
				Prefs.SetBool(temp_e_str, true);
			
				if (mClassNumber < 2) {
					left_ment_box.transform.localPosition = new Vector3 (32, 193, 0);	
				} else {				
					left_ment_box.transform.localPosition = new Vector3 (28, 284, 0);
				}
			
		
				ob_bg.GetComponent<UI2DSprite> ().sprite2D = sprite_bg [mClassNumber];
			
			
				left_character.GetComponent<UISprite> ().spriteName = temp_image [mClassNumber, 0];
				right_character.GetComponent<UISprite> ().spriteName = temp_image [mClassNumber, 1];
				
				left_character.GetComponent<UISprite> ().MakePixelPerfect ();
				right_character.GetComponent<UISprite> ().MakePixelPerfect ();

				if (mClassNumber == 9 || mClassNumber == 10) {
					left_character.SetActive (false);
					right_character.transform.localPosition = new Vector3 (34, 166, 0			);
				}
			
			}		

			StoryNext ();	
					

		}
		
		void OnEnable ()
		{
				Main_script.Instance.ob_bottom_bar.SetActive (false);
		}
	
		void OnDisable ()
		{
				Main_script.Instance.ob_bottom_bar.SetActive (true);
		}

		public void onClick_button (GameObject _button)
		{
				if (_button.name == "btn_next") {
			
						if (mClick_off)
								return;
			
						mClick_off = true;
						// mClick_off drops further presses until Click_Delay clears it 0.2 seconds
						// later.
						StartCoroutine (Click_Delay ());
						
						//page event
						mStoryIndex++;
				
						StoryNext ();

						
					
				}
		}
		
		IEnumerator Click_Delay ()
		{
				yield return new WaitForSeconds (0.2f);
				mClick_off = false;
		}

 
	

		public void StoryNext ()
		{
				string type = string.Empty;
				string name = string.Empty;
				string ment = string.Empty;
		
				if (GameDataLoad.Instance.gameData.tutorial) {				
						// The speaker type always comes from language row 0, so the checks below
						// see the same text in every language, while the name and line come from
						// the current language. mStoryIndex is not bounds-checked, so every story
						// needs an empty line after its last one.
						type = Language.TUTORIAL_STORY [0, mStoryIndex, 0];	
						name = Language.TUTORIAL_STORY [Strings.LANGUAGE_TYPE, mStoryIndex, 0];
						ment = Language.TUTORIAL_STORY [Strings.LANGUAGE_TYPE, mStoryIndex, 1];	
				} else {
						type = Language.STORY_MENT [0, mClassNumber, mStoryIndex, 0];	
						name = Language.STORY_MENT [Strings.LANGUAGE_TYPE, mClassNumber, mStoryIndex, 0];
						ment = Language.STORY_MENT [Strings.LANGUAGE_TYPE, mClassNumber, mStoryIndex, 1];
		        
						
				}
		
				// An empty line marks the end: the tutorial goes on to InGameScene, and any other
				// story pops back to the previous scene.
				if (ment.Length == 0) {
						mClick_off = true;		
						if (GameDataLoad.Instance.gameData.tutorial) {
								BCSceneManager.Instance.Action (BCSceneManager.ACTION.ACTION_REPLACE, "InGameScene");
						} else {
								BCSceneManager.Instance.Action (BCSceneManager.ACTION.ACTION_POP);
						}
						return;
				}
				
				
				// The protagonist marker uses the right box, the narration marker hides both
				// boxes, and any other speaker uses the left box.
				if (type.Contains ("주인공")) {		
						left_ment_box.SetActive (false);
						right_ment_box.SetActive (true);

						Label_right_ment.text = ment;
				} else if (type.Contains ("해설")) {					
						left_ment_box.SetActive (false);
						right_ment_box.SetActive (false);
				} else {			
						right_ment_box.SetActive (false);
						left_ment_box.SetActive (true);

						Label_left_ment.text = ment;
				}				

				Label_name.text = name;

				if (GameDataLoad.Instance.gameData.tutorial) {
						Label_ment.text = ment;
				} else {
						Label_ment.text = ment;
				}
		}
		
		public override void EndScene ()
		{                       
				// Disabling the button first stops presses while the scene exits.
				btn_next.enabled = false;
				base.EndScene ();
			
		}
	
	
		/// <summary>
		/// With an empty override, a back press does nothing in this scene.
		/// </summary>
		public override void BackPressed ()
		{
			
		}	
	
}
