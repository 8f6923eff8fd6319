/*
 * Reads a saved enemy appearance from PlayerPrefs and applies it to inspector-assigned meshes and
 * shared materials. Each key holds an index into one of the arrays. Start and Update both call
 * SelectedPlayer, so the choices are reapplied every frame and a changed key shows up on the next
 * frame.
 */
using UnityEngine;

public class EnemySelected : MonoBehaviour
{
    
    /// <summary>
    /// SelectedPlayer leaves only the element at the saved index active in each of these mesh
    /// groups.
    /// </summary>
    public GameObject[] beards; public GameObject[] hairs; public GameObject[] moustaches;
    public Texture[] glovesTexture;

    public Texture[] trunk_tex; public Texture[] backtatoo_tex; public Texture[] shouldertatoo_tex;
    public Texture[] chesttatoo_tex; public Texture[] shoes_tex; public Material gloves; public Material shoes;
    public Material backtatoo_mat; public Material shouldertatoo_mat; public Material leftshoulder_mat;
    public Material chesttatoo_mat; public Material trunk_mat; public Color[] skincolor;

   public Color[] moustachecolor; public Color[] haircolor;
   public Color[] beardcolor; 
    public Material hair; public Material moustache; public Material beard; public Material[] skin;
    void Start()
    {
      
        SelectedPlayer();
    }

    // Update is called once per frame
    void Update()
    {
       SelectedPlayer();
    }
    /// <summary>
    /// Every mesh in a group is hidden before the chosen one is shown, so an earlier choice never
    /// stays visible. PlayerPrefs.GetInt returns 0 for a missing key, so an unset choice selects
    /// element 0. An index past an array's end throws IndexOutOfRangeException and skips the
    /// remaining steps for that frame.
    /// </summary>
    private void SelectedPlayer()
	{ 
		foreach(var obj in beards)
		{ obj.SetActive(false);	}
		beards [PlayerPrefs.GetInt("Enemybeardselected")].SetActive (true);
       

		foreach(var obj in hairs)
		{ obj.SetActive(false);	}
		hairs [PlayerPrefs.GetInt("Enemyhairselected")].SetActive (true);
         

		foreach(var obj in moustaches)
		{ obj.SetActive(false);	}
		moustaches [PlayerPrefs.GetInt("Enemymoustacheselected")].SetActive (true);

        
     gloves.mainTexture = glovesTexture [PlayerPrefs.GetInt("Enemygolvesselected")];

        for (int i = 0; i < skin.Length; i++)
        {
            skin[i].color = skincolor[PlayerPrefs.GetInt("Enemyskinselected")];
        }
            hair.color = haircolor[PlayerPrefs.GetInt("Enemyhaircolor")];
            moustache.color = moustachecolor[PlayerPrefs.GetInt("Enemymoustachecolor")];
            beard.color = beardcolor[PlayerPrefs.GetInt("Enemybeardcolor")];

            shoes.mainTexture = shoes_tex[PlayerPrefs.GetInt("Enemyshoesselected")];
        backtatoo_mat.mainTexture = backtatoo_tex[PlayerPrefs.GetInt("EnemybackTatooSelected")];
        chesttatoo_mat.mainTexture = chesttatoo_tex[PlayerPrefs.GetInt("EnemychestTatooSelected")];
        shouldertatoo_mat.mainTexture = shouldertatoo_tex[PlayerPrefs.GetInt("EnemyshoulderTatooSelected")];
        // The left shoulder reuses the shoulder tattoo key and texture array, so both shoulders
        // always show the same texture.
        leftshoulder_mat.mainTexture = shouldertatoo_tex[PlayerPrefs.GetInt("EnemyshoulderTatooSelected")];
        trunk_mat.mainTexture = trunk_tex[PlayerPrefs.GetInt("EnemyTrunkSelected")];
    }
}
