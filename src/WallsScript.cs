/*
 * Builds a level from the sprite's own texture: each pixel whose red value falls below 32 spawns
 * one of the first two prefabs on a flat grid, parented under the matching holder, and the sprite
 * is then hidden.
 */
using UnityEngine;

public class WallsScript : MonoBehaviour {

    // prefab which will be read from bmap
    public GameObject[] preFabs = new GameObject[16];

    // list of object place
    public GameObject[] objectGO = new GameObject[16];

    void Start () {

        SpriteRenderer sRenderer = GetComponent<SpriteRenderer>();
        Texture2D texture = sRenderer.sprite.texture;

        // height and width of the texture
        int wid = texture.width;
        int hei = texture.height;

        Debug.Log ("level loader");

        Color32[] pixels = texture.GetPixels32();

        for (int x = 0; x < wid; x++) {
            for (int z = 0; z < hei; z++) { 
                // Pixels are stored row by row, so with wid 10, pixel (3,2) is index 23.
                Color32 pixel = pixels[x+(wid*z)];
                // Integer division maps red 0–15 to slot 0 and 16–31 to slot 1, so red 20 uses
                // slot 1.
                if (pixel.r / 16 < 2) { 
                    // Pixel (5,10) lands at world position (1, 0, 2).
                    GameObject instance = Instantiate (preFabs [(pixel.r / 16)], new Vector3 ((float)(x * 0.2), 0f, (float)(z * 0.2)), Quaternion.identity);
                    instance.transform.parent = objectGO [(pixel.r / 16)].transform;
                }
            }
        }

        // The texture serves only as a map, so the sprite stops drawing once the objects exist.
        sRenderer.enabled = false;
	
	}
    void Update () {
	
	}

}
