/*
 * Holds game state shared across scenes in one plain C# object, created on the first read of
 * Instance; the private constructor leaves Instance as the only way to reach it. Because it is not
 * a MonoBehaviour, scene loads do not destroy it. Static fields such as GameCycle, LastScene and
 * isAdFree belong to the type, not to the instance.
 */
using UnityEngine;

public class GameManager
{
	private static GameManager instance = null;
	public int i_SelectedLens = 1;
	public int i_SelectedHairs = 1;
	public string s_DialogObjectName = string.Empty;
	
	public bool b_IsDialogClicked = false;
	public bool BtnInMovement = false;
	
	public static int GameCycle;
	public static string LastScene = string.Empty;

	public static bool checkButtonNext;
	public static bool checkButtonBack;

	public bool b_CreamCompleted;
	public bool b_HairStyleCompleted;
	public bool b_BlushonCompleted;
	public bool b_ShaderCompleted;
	public bool b_ShimerCompleted;
	public bool b_LashesCompleted;
	public bool b_LinerCompleted;
	public bool b_LipstickCompleted;
	public bool b_EyebrowsCompleted;

	public static int hairKey = -1;
	public bool onceLaterPressed;
	
	public bool b_IsDialogOpen;
	public GameObject BtnHome;
	public static bool isAdFree = false;
	private GameManager()
	{}
	
	public static GameManager Instance
	{
		get 
		{
			if(instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}
}
