/*
 * Walks the renderers of the first num monster objects in Awake and reads each material's main
 * texture; Start then unloads unused assets.
 */
using UnityEngine;

public class game_opti : MonoBehaviour {
	
	public GameObject[] mon;
	
	public int num;
	
	public GameObject[] BG;
	
	void Awake(){
		for(int i=0; i<num; i++){
	        PreloadTexture(mon[i]);
	   }
	}
	
	void Start () {
		
		Resources.UnloadUnusedAssets();	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public static void PreloadTexture(GameObject tarObj)
     {
         Renderer[] r = tarObj.GetComponentsInChildren<Renderer>(true);
         foreach (Renderer render in r)
         {
             // Renderers without materials are skipped; passing true also includes inactive
             // children.
             if (render.sharedMaterials == null || render.sharedMaterials.Length <= 0)
                 continue;
             //拼合构成文件，每个文件的Renderer都需要读取
             foreach (Material mat in render.sharedMaterials)
             {
                 Texture tex = mat.mainTexture;
             }
         }
     }
}
