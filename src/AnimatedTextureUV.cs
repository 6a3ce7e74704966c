/*
 * Plays a sprite-sheet animation by moving the main texture's offset and scale across a tile grid
 * each frame.
 */
using UnityEngine;

[System.Serializable]
public class AnimatedTextureUV : MonoBehaviour
{
	public int uvAnimationTileX = 4;
	public int uvAnimationTileY = 1;
	public int framesPerSecond = 5;
	void Update()
	{
		int index = (int)(Time.time * framesPerSecond);
		index %= (uvAnimationTileX * uvAnimationTileY);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		int u = index % uvAnimationTileX;
		int v = index / uvAnimationTileX;
		// Rows count down from the top: with 4x1 tiles, index 2 gives size (0.25, 1), u = 2, v = 0
		// and offset (0.5, 0).
		Vector2 offset = new Vector2(u * size.x, 1.0f - size.y - v * size.y);
		renderer.material.SetTextureOffset("_MainTex", offset);
		renderer.material.SetTextureScale("_MainTex", size);
	}
}
