// Stand-in for 2D Toolkit's sprites and buttons: a sprite collection is a list of named sizes and a
// sprite keeps its id, colour and scale; nothing is drawn. The toolkit is not served here.
using UnityEngine;

public class tk2dSpriteDefinition
{
	public string name;
	public Vector2 size;
}

public class tk2dSpriteCollectionData
{
	public tk2dSpriteDefinition[] spriteDefinitions = new tk2dSpriteDefinition[0];

	/// <summary>
	/// -1 for a name that the collection lacks.
	/// </summary>
	public int GetSpriteIdByName(string name)
	{
		for (int i = 0; i < spriteDefinitions.Length; i++)
			if (spriteDefinitions[i].name == name)
				return i;
		return -1;
	}
}

public class tk2dSprite : MonoBehaviour
{
	public tk2dSpriteCollectionData Collection;
	public int spriteId;
	public int SortingOrder;
	public Vector3 scale = new Vector3(1, 1, 1);
	public Color color = new Color(1, 1, 1, 1);

	public void SetSprite(int newSpriteId)
	{
		spriteId = newSpriteId;
	}

	/// <summary>
	/// The definition's size times scale, around the sprite's own origin; empty for no sprite.
	/// </summary>
	public Bounds GetBounds()
	{
		if (Collection == null || spriteId < 0 || spriteId >= Collection.spriteDefinitions.Length)
			return new Bounds();
		return new Bounds(new Vector3(0, 0, 0), Vector3.Scale(Collection.spriteDefinitions[spriteId].size, scale));
	}
}

public class tk2dButton : MonoBehaviour
{
}
