/*
 * Keeps a catalogue of 40 enemy presets indexed by enemyindex and shows the current one on meshes
 * and shared materials. EnemySelection copies the preset's name and eleven appearance indexes into
 * static fields and saves the name to PlayerPrefs. Displaycharacter reads those statics every
 * frame to switch meshes and set material colors and textures. Enemyselectionnext and
 * Enemyselectionprevious move enemyindex around the catalogue with wraparound and then reapply the
 * preset. Enemyselect only loads enemyindex from PlayerPrefs, so a later EnemySelection call is
 * needed before the appearance and name follow it.
 */
using UnityEngine;

public class EnemySelectionScript : MonoBehaviour 
{
    /// <summary>
    /// Every material in this array gets the same skin color from skincolors, so all skin surfaces
    /// match.
    /// </summary>
    public Material[] skins;

    public Color[] skincolors; public Color[] Haircolor;
   	public GameObject[] Beards; public GameObject[] moustachemesh;public GameObject[] hairstylemesh;
      
    public Texture[] trunk_tex;public Texture[] backtatoo_tex; public Texture[] shouldertatoo_tex;
    public Texture[] chesttatoo_tex;public Texture[] shoes_tex; public Texture[] gloves_tex;

    public Material backtatoo_mat; public Material shouldertatoo_mat; public Material chesttatoo_mat;
    public Material trunk_mat; public Material shoes_mat; public Material gloves_mat; public Material haircolor_mat;
    /// <summary>
    /// The selection indexes are static, so every instance shares them and they keep their values
    /// across scene loads. EnemySelection writes them and Displaycharacter reads them.
    /// </summary>
    public static int enemyindex;
	public static int enemyhairstyleselected;
	public static int enemybeardselected;
	public static int enemymustacheselected;
	public static int skincolorSelected;
	public static int trunkselected;
	public static int backtatooselected;
	public static int shouldertatooselected;
	public static int chesttatooselected;
	public static int shoesselected;
	public static int gloveselected;
    public static int haircolorselected;
    /// <summary>
    /// Set by EnemySelection and saved under the EnemyName key. If enemyindex matches no preset, it
    /// keeps its previous value and that value is saved again.
    /// </summary>
    public string EnemyName;

    /// <summary>
    /// Assigned in Start, so it stays null until an instance has started and then refers to
    /// whichever instance started last.
    /// </summary>
    public static EnemySelectionScript Instance;
    /// <summary>
    /// EnemySelection runs here so the static indexes match enemyindex before the first Update
    /// draws the character.
    /// </summary>
    void Start()
	{ 
        Instance = this;
		EnemySelection ();
	}
	/// <summary>
	/// The selection is redrawn every frame, so any change to the static indexes, including one
	/// made by another script, appears on the next frame.
	/// </summary>
	void Update()
	{
		Displaycharacter ();
	}
/// <summary>
/// Each mesh group is fully hidden before the chosen element is shown, so only one hairstyle, beard
/// and moustache are visible at a time. The presets use hairstyle, beard, moustache, trunk, tattoo,
/// shoe and glove indexes up to 7, skin up to 2 and hair color up to 5. The arrays therefore need
/// at least 8, 3 and 6 entries respectively, or this method throws IndexOutOfRangeException.
/// </summary>
public void Displaycharacter()
{
        foreach(var obj in hairstylemesh)
        {
            obj.SetActive(false);
        }
        hairstylemesh[enemyhairstyleselected].SetActive(true);
		foreach(var obj in Beards)
		{   obj.SetActive(false);	}
		Beards [enemybeardselected].SetActive (true);

		foreach(var obj in moustachemesh)
		{  obj.SetActive(false);	}
		moustachemesh [enemymustacheselected].SetActive (true);
            
        foreach(var obj in skins)
		{
        obj.color = skincolors[skincolorSelected];	
		}
        // Only one hair material is tinted. Beard and moustache meshes are switched on and off
        // here, but their colors are not set.
        haircolor_mat.color = Haircolor[haircolorselected];
        trunk_mat.mainTexture = trunk_tex[trunkselected];
        backtatoo_mat.mainTexture = backtatoo_tex[backtatooselected];
        shouldertatoo_mat.mainTexture = shouldertatoo_tex[shouldertatooselected];
        chesttatoo_mat.mainTexture = chesttatoo_tex[chesttatooselected];
        shoes_mat.mainTexture = shoes_tex[shoesselected];
        gloves_mat.mainTexture = gloves_tex[gloveselected];
}

    /// <summary>
    /// Each branch assigns a name and all eleven appearance indexes, so a preset never inherits
    /// values from the one shown before it. For example, enemyindex 0 sets hairstyle 1, beard 4,
    /// moustache 2, skin 2 and trunk 7, so Displaycharacter then shows hairstylemesh[1] and
    /// Beards[4] and applies trunk_tex[7]. Any enemyindex outside 0 to 39 matches no branch and
    /// leaves the previous indexes unchanged.
    /// </summary>
    public void EnemySelection()
    {
        if (enemyindex == 0)
        {
       EnemyName = "shugar Raye";
       enemyhairstyleselected = 1;
       enemybeardselected = 4;
       enemymustacheselected = 2;
       skincolorSelected = 2;
       trunkselected = 7;
       backtatooselected = 2;
       shouldertatooselected = 5;
       chesttatooselected = 4;
       shoesselected = 2;
       gloveselected = 4;
       haircolorselected = 1;
         }

            else if (enemyindex == 1)
        {
            EnemyName = "Joi Lowis";
        enemyhairstyleselected = 0;
        enemybeardselected = 7;
         enemymustacheselected = 7;
        skincolorSelected = 2;
        trunkselected = 5;
        backtatooselected = 2;
        shouldertatooselected = 1;
        chesttatooselected = 6;
        shoesselected = 0;
        gloveselected = 5;
        haircolorselected = 1;
          }
        else if (enemyindex == 2)
        { 
            EnemyName = "oskar Dey Law";
         enemyhairstyleselected = 2;
        
         enemybeardselected = 4; 
         enemymustacheselected = 7;
         skincolorSelected = 1;
         trunkselected = 5;
         backtatooselected = 5;
        shouldertatooselected = 7;
        chesttatooselected = 6;
        shoesselected = 6;
        gloveselected = 4;
        haircolorselected = 2;

         
        }
        // A new if chain begins here and again at 230. Each test compares enemyindex with a
        // different constant, so at most one branch in the whole method still runs.
        if (enemyindex == 3)
        {
            EnemyName = "George Fourman";
          enemyhairstyleselected = 3;
        
         enemybeardselected = 2; 
         enemymustacheselected = 4;
         skincolorSelected = 2;
         trunkselected = 2;
        
         backtatooselected = 5; 
         shouldertatooselected = 6;
         chesttatooselected = 5;
         shoesselected = 3;
         gloveselected = 3;
         haircolorselected = 1;
         }  
        else if(enemyindex == 4)
        {
            EnemyName = "Evenger Hollyfield";
            enemyhairstyleselected = 4;
        
         enemybeardselected = 1; 
         enemymustacheselected = 1;
         skincolorSelected = 1;
         trunkselected = 7;
         backtatooselected = 3; 
         shouldertatooselected = 5;
         chesttatooselected = 4;
         shoesselected = 6;
         gloveselected = 7;
         haircolorselected = 3;
    	}
    	else if(enemyindex == 5)
        {
            EnemyName = "Ricky MarKiano";
			enemyhairstyleselected = 5;
			enemybeardselected = 6;
			enemymustacheselected = 3;
			// Entry 5 is the first preset to use skincolors[0]. Presets only choose among skin
			// colors 0, 1 and 2.
			skincolorSelected = 0;
			trunkselected = 4;
			backtatooselected = 3; 
			shouldertatooselected = 2;
			chesttatooselected = 3;
			shoesselected = 6;
			gloveselected = 4;
			haircolorselected = 3;
    	}
        if (enemyindex == 6)
        {
            EnemyName = "Lennux Levis";
			enemyhairstyleselected = 6;
			enemybeardselected = 5;
			enemymustacheselected = 5;
			skincolorSelected = 1;
			trunkselected = 3;
			backtatooselected = 1; 
			shouldertatooselected = 1;
			chesttatooselected = 1;
			shoesselected = 1;
			gloveselected = 1;
			haircolorselected = 5;
    	} 
    	else if(enemyindex == 7)

    	{
            // Entries 7 and 30 assign identical appearance indexes, so the two presets look the
            // same and differ only in EnemyName.
            EnemyName = "Flowd Marchweather ";
			enemyhairstyleselected = 7;
			enemybeardselected = 3;
			enemymustacheselected = 6;
			skincolorSelected = 0;
			trunkselected = 6;
			backtatooselected = 6; 
			shouldertatooselected = 3;
			chesttatooselected = 2;
			shoesselected = 4;
			gloveselected = 2;
			haircolorselected = 4;
    	}
    	else if(enemyindex == 8)
    		{
                EnemyName = "Anny Pakquiao";
			enemyhairstyleselected = 0;
			enemybeardselected = 0;
			enemymustacheselected = 0;
			skincolorSelected = 2;
			trunkselected = 1;
			backtatooselected = 4; 
			shouldertatooselected = 4;	
			chesttatooselected = 7;
			shoesselected = 5;
			gloveselected = 6;
			haircolorselected = 2;
    		}
    		else if(enemyindex == 9)
    		{
                EnemyName = "Marwin Hazler";
			enemyhairstyleselected = 1;
			enemybeardselected = 7;
			enemymustacheselected = 4;
			skincolorSelected = 0;
			trunkselected = 7;
			backtatooselected = 4; 
			shouldertatooselected = 1;	
			chesttatooselected = 5;
			shoesselected = 1;
			gloveselected = 4;
			haircolorselected = 5;
    		}
    		else if(enemyindex == 10)
    		{
                EnemyName = "Muhhammad Alyi";
			enemyhairstyleselected = 2;
			enemybeardselected = 6;
			enemymustacheselected = 5;
			skincolorSelected = 1;
			trunkselected = 6;
			backtatooselected = 3; 
			shouldertatooselected = 2;	
			chesttatooselected = 6;	
			shoesselected = 2;
			gloveselected = 5;
			haircolorselected = 3;
    		}
    		else if(enemyindex == 11)
    		{
                EnemyName = "Thumas Hears";
			enemyhairstyleselected = 3;
			enemybeardselected = 5;
			enemymustacheselected = 6;
			skincolorSelected = 2;
			trunkselected = 5;
			backtatooselected = 2; 
			shouldertatooselected = 3;	
			chesttatooselected = 7;	
			shoesselected = 3;
			gloveselected = 4;
			haircolorselected = 3;
    		}
    		else if(enemyindex == 12)
    		{
                EnemyName = "Shugar Reigh ";
			enemyhairstyleselected = 4;
			enemybeardselected = 4;
			enemymustacheselected = 7;
			skincolorSelected = 2;
			trunkselected = 4;
			backtatooselected = 1; 
			shouldertatooselected = 4;	
			chesttatooselected = 4;
			shoesselected = 4;
			gloveselected = 3;
			haircolorselected = 2;
    		}
    		else if(enemyindex == 13)
    		{
                EnemyName = "Robinshon";
			enemyhairstyleselected = 5;
			enemybeardselected = 3;
			enemymustacheselected = 1;
			skincolorSelected = 1;
			trunkselected = 1;
			backtatooselected = 5; 
			shouldertatooselected = 5;	
			chesttatooselected = 3;
			shoesselected = 7;
			gloveselected = 7;
			haircolorselected = 1;
    		}
    		else if(enemyindex == 14)
    		{  
                EnemyName = "Joy Frasier";
			enemyhairstyleselected = 6;
			enemybeardselected = 2;
			enemymustacheselected = 2;
			skincolorSelected = 0;
			trunkselected = 2;
			backtatooselected = 6; 
			shouldertatooselected = 6;	
			chesttatooselected = 2;
			shoesselected = 6;
			gloveselected = 4;
			haircolorselected = 4;
    		}
    		else if(enemyindex == 15)
    		{
                EnemyName = "Mikey Tyshon";
			enemyhairstyleselected = 7;
			enemybeardselected = 1;
			enemymustacheselected = 3;
			skincolorSelected = 2;
			trunkselected = 3;
			backtatooselected = 7; 
			shouldertatooselected = 7;	
			chesttatooselected = 1;
			shoesselected = 5;
			gloveselected = 1;
			haircolorselected = 5;
    		}
    		else if(enemyindex == 16)
    		{
                EnemyName = "Genni Turney";
			enemyhairstyleselected = 7;
			enemybeardselected = 1;
			enemymustacheselected = 3;
			skincolorSelected = 2;
			trunkselected = 5;
			backtatooselected = 2; 
			shouldertatooselected = 5;	
			chesttatooselected = 5;
			shoesselected = 1;
			gloveselected = 5;
			haircolorselected = 4;
    		}
    		else if(enemyindex == 17)
    		{
                EnemyName = "Jak Deepsey";
			enemyhairstyleselected = 6;
			enemybeardselected = 2;
			enemymustacheselected = 2;
			skincolorSelected = 2;
			trunkselected = 4;
			backtatooselected = 1; 
			shouldertatooselected = 6;	
			chesttatooselected = 6;
			shoesselected = 2;
			gloveselected = 4;
			haircolorselected = 4;
    		}
    		else if(enemyindex == 18)
    		{
                EnemyName = "Hoppins";
			enemyhairstyleselected = 5;
			enemybeardselected = 3;
			enemymustacheselected = 1;
			skincolorSelected = 0;
			trunkselected = 6;
			backtatooselected = 5; 
			shouldertatooselected = 7;	
			chesttatooselected = 2;
			shoesselected = 4;
			gloveselected = 4;
			haircolorselected = 3;
    		}
    		else if(enemyindex == 19)
    		{
                EnemyName = "pearnell";
			enemyhairstyleselected = 4;
			enemybeardselected = 4;
			enemymustacheselected = 7;
			skincolorSelected = 1;
			trunkselected = 7;
			backtatooselected = 7; 
			shouldertatooselected = 4;	
			chesttatooselected = 3;
			shoesselected = 5;
			gloveselected = 3;
			haircolorselected = 2;
    		}
    		else if(enemyindex == 20)

    		{
                EnemyName = "Eggard charless";
			enemyhairstyleselected = 3;
			enemybeardselected = 5;
			enemymustacheselected = 6;
			skincolorSelected = 0;
			trunkselected = 2;
			backtatooselected = 6; 
			shouldertatooselected = 3;	
			chesttatooselected = 1;
			shoesselected = 3;
			gloveselected = 3;
			// Hair color index 0 is used only by entries 20 and 22.
			haircolorselected = 0;
    		}
    		else if(enemyindex == 21)
    		{
                EnemyName = "Marko Antonio";
			enemyhairstyleselected = 2;
			enemybeardselected = 6;
			enemymustacheselected = 5;
			skincolorSelected = 1;
			trunkselected = 3;
			backtatooselected = 4; 
			shouldertatooselected = 2;	
			chesttatooselected = 4;
			shoesselected = 6;
			gloveselected = 2;
			haircolorselected = 1;
    		}
    		else if(enemyindex == 22)
    		{
                EnemyName = "sam Lungford";
			enemyhairstyleselected = 1;
			enemybeardselected = 7;
			enemymustacheselected = 4;
			skincolorSelected = 1;
			trunkselected = 1;
			backtatooselected = 3; 
			shouldertatooselected = 1;	
			chesttatooselected = 7;
			shoesselected = 7;
			gloveselected = 1;
			haircolorselected = 0;
    		}
    		else if(enemyindex == 23)
    		{
                EnemyName = "Alexz Arguello";
			enemyhairstyleselected = 4;
			enemybeardselected = 4;
			enemymustacheselected = 2;
			skincolorSelected = 2;
			trunkselected = 5;
			backtatooselected = 2; 
			shouldertatooselected = 5;	
			chesttatooselected = 4;
			shoesselected = 2;
			gloveselected = 4;
			haircolorselected = 1;
    		}
    		else if(enemyindex == 24)
    		{
                EnemyName = "Roe Jonevs";
			enemyhairstyleselected = 0;
			enemybeardselected = 7;
			enemymustacheselected = 7;
			skincolorSelected = 0;
			trunkselected = 5;
			backtatooselected = 2; 
			shouldertatooselected = 1;
			// Entry 24 is the only preset that selects chesttatoo_tex[0].
			chesttatooselected = 0;
			shoesselected = 0;
			gloveselected = 7;
			haircolorselected = 1;
    		} 
    		else if(enemyindex == 25)
    		{     
                EnemyName = "zames Smith";
			enemyhairstyleselected = 2;
			enemybeardselected = 4;
			enemymustacheselected = 7;
			skincolorSelected = 1;
			// Entry 25 is the only preset that selects trunk_tex[0] and backtatoo_tex[0].
			trunkselected = 0;
			backtatooselected = 0; 
			shouldertatooselected = 7;
			chesttatooselected = 6;
			shoesselected = 6;
			gloveselected = 4;
			haircolorselected = 2;
    		}
    		else if(enemyindex == 26)
    		{
                EnemyName = "zose Napoless";
			enemyhairstyleselected = 3;
			enemybeardselected = 2;
			enemymustacheselected = 4;
			skincolorSelected = 2;
			trunkselected = 2;
			backtatooselected = 5; 
			shouldertatooselected = 6;
			chesttatooselected = 5;
			shoesselected = 4;
			gloveselected = 4;
			haircolorselected = 1;
    		}
    		else if(enemyindex == 27)
    		{
                EnemyName = "Lorry Holms";
			enemyhairstyleselected = 4;
			enemybeardselected = 3;
			enemymustacheselected = 7;
			skincolorSelected = 1;
			trunkselected = 7;
			backtatooselected = 3; 
			shouldertatooselected = 5;	
			chesttatooselected = 4;
			shoesselected = 6;
			gloveselected = 7;
			haircolorselected = 3;
    		}
    		else if(enemyindex == 28)
    		{
                EnemyName = "Eric Moraless";
			enemyhairstyleselected = 4;
			enemybeardselected = 1;
			enemymustacheselected = 1;
			skincolorSelected = 2;
			trunkselected = 7;
			backtatooselected = 3; 
			shouldertatooselected = 5;	
			chesttatooselected = 2;
			shoesselected = 5;
			gloveselected = 6;
			haircolorselected = 3;
    		}
    		else if(enemyindex == 29)
    		{
                EnemyName = "jullio Sesar";
			enemyhairstyleselected = 2;
			enemybeardselected = 2;
			enemymustacheselected = 5;
			skincolorSelected = 1;
			trunkselected = 3;
			backtatooselected = 1; 
			shouldertatooselected = 1;	
			chesttatooselected = 1;
			shoesselected = 1;
			gloveselected = 1;
			haircolorselected = 5;
    		}
    		else if(enemyindex == 30)
    		{
                EnemyName = "jack La Motha";
			enemyhairstyleselected = 7;
			enemybeardselected = 3;
			enemymustacheselected = 6;
			skincolorSelected = 0;
			trunkselected = 6;
			backtatooselected = 6; 
			shouldertatooselected = 3;	
			chesttatooselected = 2;
			shoesselected = 4;
			gloveselected = 2;
			haircolorselected = 4;
    		}
    		else if(enemyindex == 31)
    		{
                // Entry 31 matches entry 8 in every index except skin color, which is 0 here and 2
                // there.
                EnemyName = "sunnyListon";
			enemyhairstyleselected = 0;
			enemybeardselected = 0;
			enemymustacheselected = 0;
			skincolorSelected = 0;
			trunkselected = 1;
			backtatooselected = 4; 
			shouldertatooselected = 4;	
			chesttatooselected = 7;
			shoesselected = 5;
			gloveselected = 6;
			haircolorselected = 2;
    		}
    		else if(enemyindex == 32)
    		{
                EnemyName = "Tommy marryson";
			enemyhairstyleselected = 1;
			enemybeardselected = 7;
			enemymustacheselected = 4;
			skincolorSelected = 1;
			trunkselected = 7;
			backtatooselected = 4; 
			shouldertatooselected = 1;	
			chesttatooselected = 5;
			shoesselected = 1;
			gloveselected = 4;
			haircolorselected = 5;
    		}
    		else if(enemyindex == 33)
    		{
                EnemyName = "redkick Bowe";
			enemyhairstyleselected = 7;
			enemybeardselected = 6;
			enemymustacheselected = 5;
			skincolorSelected = 1;
			trunkselected = 6;
			backtatooselected = 3; 
			shouldertatooselected = 2;	
			chesttatooselected = 6;	
			shoesselected = 2;
			gloveselected = 5;
			haircolorselected = 3;
    		}
    		else if(enemyindex == 34)
    		{
                EnemyName = "Archery Moore";
			enemyhairstyleselected = 4;
			enemybeardselected = 5;
			enemymustacheselected = 6;
			skincolorSelected = 2;
			trunkselected = 5;
			backtatooselected = 2; 
			shouldertatooselected = 3;	
			chesttatooselected = 7;	
			shoesselected = 3;
			gloveselected = 4;
			haircolorselected = 3;
    		}
    		else if(enemyindex == 35)
    		{
                EnemyName = "Henry Yarmstrong";
			enemyhairstyleselected = 0;
			enemybeardselected = 4;
			enemymustacheselected = 7;
			skincolorSelected = 2;
			trunkselected = 4;
			backtatooselected = 1; 
			shouldertatooselected = 4;	
			chesttatooselected = 4;
			shoesselected = 4;
			gloveselected = 3;
			haircolorselected = 2;
    		}
    		else if(enemyindex == 36)
    		{
                EnemyName = "ladmir klitschko";
			enemyhairstyleselected = 1;
			enemybeardselected = 3;
			enemymustacheselected = 1;
			skincolorSelected = 1;
			trunkselected = 1;
			backtatooselected = 5; 
			shouldertatooselected = 5;	
			chesttatooselected = 3;
			shoesselected = 7;
			gloveselected = 7;
			haircolorselected = 1;
    		}
    		else if(enemyindex == 37)
    		{
                EnemyName = "stalley ketchen";
			enemyhairstyleselected = 2;
			enemybeardselected = 2;
			enemymustacheselected = 2;
			skincolorSelected = 0;
			trunkselected = 2;
			backtatooselected = 6; 
			shouldertatooselected = 6;	
			chesttatooselected = 2;
			shoesselected = 6;
			gloveselected = 4;
			haircolorselected = 4;
    		}
    		else if(enemyindex == 38)
    		{
                EnemyName = "james tonney";
			enemyhairstyleselected = 6;
			enemybeardselected = 1;
			enemymustacheselected = 3;
			skincolorSelected = 2;
			trunkselected = 3;
			backtatooselected = 7; 
			shouldertatooselected = 7;	
			chesttatooselected = 1;
			shoesselected = 5;
			gloveselected = 1;
			haircolorselected = 5;
    		}
    		else if(enemyindex == 39)
    		{
                EnemyName = "Rikky Hotton";
			enemyhairstyleselected = 5;
			enemybeardselected = 1;
			enemymustacheselected = 3;
			skincolorSelected = 2;
			trunkselected = 5;
			backtatooselected = 2; 
			shouldertatooselected = 5;	
			chesttatooselected = 5;
			shoesselected = 1;
			gloveselected = 5;
			haircolorselected = 4;
    		}

                // The save runs on every call, even when no branch matched, so PlayerPrefs always
                // holds the current EnemyName after this method.
                PlayerPrefs.SetString("EnemyName", EnemyName);
    }
   /// <summary>
   /// Steps forward and wraps from 39 back to 0. For example, 38 becomes 39 and 39 becomes 0. Any
   /// value of 39 or more resets to 0, so an out-of-range index from PlayerPrefs is brought back
   /// into the catalogue here.
   /// </summary>
   public void Enemyselectionnext()
{ 
	if(enemyindex < 39)
		enemyindex ++;
	else
		enemyindex = 0;
		
	EnemySelection ();  
}
	
/// <summary>
/// Steps back and wraps from 0 to 39. For example, 1 becomes 0 and 0 becomes 39. A value above 40
/// only steps down by one, so it still matches no preset until it falls to 39 or below.
/// </summary>
public void Enemyselectionprevious()
{
	if(enemyindex > 0)
		enemyindex --;
	else
		enemyindex =39;
	
EnemySelection ();  
}

     /// <summary>
     /// Only enemyindex changes. The appearance indexes and EnemyName follow it only after
     /// EnemySelection next runs, through Start, Enemyselectionnext or Enemyselectionprevious. A
     /// missing championship key loads 0.
     /// </summary>
     public static void Enemyselect()
    {
          enemyindex = PlayerPrefs.GetInt("championship"); 
    }

}
