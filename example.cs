// Does Unity's part for WallsScript: loads the level image, makes the objects, starts the script, lists what it placed.
#:package StbImageSharp@2.30.16
#:property EnableDefaultCompileItems=true
#:property Nullable=disable
using System.Reflection;
using System.Runtime.InteropServices;
using StbImageSharp;
using UnityEngine;

// Loads the image named by the first argument bottom row first, as Unity orders texture pixels,
// and wraps it in a sprite. It then runs WallsScript's private Start by reflection, with two
// prefab slots and two parent slots. Last, it prints each placed child's slot with its x and z,
// and whether the renderer stayed enabled.
StbImage.stbi_set_flip_vertically_on_load (1);
ImageResult image = ImageResult.FromMemory (File.ReadAllBytes (args[0]), ColorComponents.RedGreenBlueAlpha);
// Each group of four RGBA bytes is read in place as one Color32, in the field order r, g, b, a.
SpriteRenderer sRenderer = new () { sprite = new (new (image.Width, image.Height, MemoryMarshal.Cast<byte, Color32> (image.Data).ToArray ())) };
WallsScript walls = new () { component = sRenderer, preFabs = { [0] = new (), [1] = new () }, objectGO = { [0] = new (), [1] = new () } };
typeof (WallsScript).GetMethod ("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (walls, null);
for (int slot = 0; slot < 2; slot++)
    foreach (Transform child in walls.objectGO[slot].transform.children)
        Console.WriteLine ($"{slot} {child.position.x} {child.position.z}");
Console.WriteLine ($"shown: {sRenderer.enabled}");
