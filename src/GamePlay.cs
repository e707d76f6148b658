using UnityEngine;

/// <summary>
/// The makeover scene's script on FinalSceneObject. It keeps no state and reaches the scene only
/// through GameObject.Find and GameManager.
/// </summary>
public class GamePlay : MonoBehaviour
{
	/// <summary>
	/// Sent by the category buttons with a DIALOG_ITEM_* name. Dialog.Update builds the panel on the
	/// next frame; a second raise while the panel is open would build a second set of items.
	/// </summary>
	public void OpenDialog(string dialogName)
	{
		if (GameManager.Instance.b_IsDialogOpen)
		{
			return;
		}
		GameManager.Instance.s_DialogObjectName = dialogName;
		GameManager.Instance.b_IsDialogOpen = true;
		GameManager.Instance.b_IsDialogClicked = true;
		// The tool bar slides down off screen while the panel is open; MoveToolsOnCross undoes it.
		iTween.MoveTo(GameObject.Find("Tools"), iTween.Hash("y", -5.0f, "time", 0.5f));
	}

	/// <summary>
	/// Applies item num of the open category. A makeup item goes on the face part that its tool
	/// fades in, transparent and not completed, so the next drag fades it in and plays the sparkles.
	/// </summary>
	public void addSelectedItem(int num)
	{
		string category = GameManager.Instance.s_DialogObjectName;
		string facePart = null;
		switch (category)
		{
		case AppConstants.DIALOG_ITEM_LENS:
			GameManager.Instance.i_SelectedLens = num;
			break;
		case AppConstants.DIALOG_ITEM_HAIRS:
			GameManager.Instance.i_SelectedHairs = num;
			break;
		case AppConstants.DIALOG_ITEM_EYESHADE:
			facePart = "EyeShadow1";
			GameManager.Instance.b_ShaderCompleted = false;
			break;
		case AppConstants.DIALOG_ITEM_EYESHIMER:
			facePart = "EyeShimer1";
			GameManager.Instance.b_ShimerCompleted = false;
			break;
		case AppConstants.DIALOG_ITEM_EYELASHES:
			facePart = "EyeLashe1";
			GameManager.Instance.b_LashesCompleted = false;
			break;
		case AppConstants.DIALOG_ITEM_EYELINER:
			facePart = "EyeLiner1";
			GameManager.Instance.b_LinerCompleted = false;
			break;
		case AppConstants.DIALOG_ITEM_BLUSHON:
			facePart = "Blushon1";
			GameManager.Instance.b_BlushonCompleted = false;
			break;
		case AppConstants.DIALOG_ITEM_LIPSTICK:
			facePart = "Lipstick1";
			GameManager.Instance.b_LipstickCompleted = false;
			break;
		case AppConstants.DIALOG_ITEM_EYEBROWS:
			facePart = "Eyebrow1";
			GameManager.Instance.b_EyebrowsCompleted = false;
			break;
		}
		if (facePart != null)
		{
			// The face sprites are named after the category, e.g. "lipstick_12".
			tk2dSprite sprite = GameObject.Find(facePart).GetComponent<tk2dSprite>();
			sprite.SetSprite(sprite.Collection.GetSpriteIdByName(category + "_" + num));
			sprite.color = new Color(1, 1, 1, 0);
		}
		// The panel closes as on its other paths.
		GameManager.Instance.b_IsDialogOpen = false;
		MoveToolsOnCross();
	}

	/// <summary>
	/// Slides the tool bar back up to its place on screen.
	/// </summary>
	public void MoveToolsOnCross()
	{
		iTween.MoveTo(GameObject.Find("Tools"), iTween.Hash("y", -3.4f, "time", 0.5f));
	}

	public void ChangeEyes()
	{
		tk2dSprite eyes = GameObject.Find("Eyes").GetComponent<tk2dSprite>();
		eyes.SetSprite(eyes.Collection.GetSpriteIdByName("lens_" + GameManager.Instance.i_SelectedLens));
	}

	public void ChangeHairs()
	{
		tk2dSprite hair = GameObject.Find("Hair").GetComponent<tk2dSprite>();
		hair.SetSprite(hair.Collection.GetSpriteIdByName("hairs_" + GameManager.Instance.i_SelectedHairs));
	}
}
