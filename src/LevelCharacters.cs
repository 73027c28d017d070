using UnityEngine;

/// <summary>
/// Dresses a caged character as the character of a level: the level's material, as the scene sets
/// it per level, goes onto every renderer of the character. A level without one is left as it is.
/// </summary>
public class LevelCharacters : MonoBehaviour
{
	public Material[] LevelMaterials = new Material[Constants.kMaxLevels];
	
	public void InitializeCharacter(int level, GameObject character)
	{
		if (level < 0 || level >= LevelMaterials.Length || LevelMaterials[level] == null)
			return;
		
		foreach (Renderer r in character.GetComponentsInChildren<Renderer>(true))
		{
			r.material = LevelMaterials[level];
		}
	}
}
