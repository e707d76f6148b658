/*
 * Seeds default lock states on first run. Start reads the IS_FIRST_TIME flag through PlayerPrefsX,
 * and only when it reads false does it set that flag and UNLOCK_PAINT to true. It then writes a
 * bool under each *_LOCKED key numbered 1 to 15 for all nine categories: items 1 to 9 get false
 * and 10 to 15 get true. The keys come from AppConstants, so other code sees these values only by
 * reading through the same constants.
 */
using UnityEngine;

public class LockInApps : MonoBehaviour 
{
	/// <summary>
	/// Unity calls Start once per enabled instance before its first Update, so every LockInApps
	/// object in a loaded scene repeats this check.
	/// </summary>
	void Start ()
	{
		// The block runs whenever the flag reads false. If the stored flag is ever lost, the block
		// runs again and writes items 10 to 15 back to true, overwriting any unlock stored under
		// those keys.
		if(!PlayerPrefsX.GetBool(AppConstants.IS_FIRST_TIME))
		{
			// The flag is written first, so the next Start skips the block even if this one stops
			// part way through.
			PlayerPrefsX.SetBool(AppConstants.IS_FIRST_TIME, true);
			// UNLOCK_PAINT gets true here and nothing else in this class touches it.
			PlayerPrefsX.SetBool(AppConstants.UNLOCK_PAINT, true);

			//Eyeshimer
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_1_LOCKED, false);
			// Eyeshimer items 1 to 9 (item 1 is the call just above) are written false, the same
			// split that each category below repeats.
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_2_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_3_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_4_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_5_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_6_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_7_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_8_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_9_LOCKED, false);
			
			// Items 10 to 15 are written true; EYESHIMER_16 to 18 exist in AppConstants but are
			// not written here.
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_10_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_11_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_12_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_13_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_14_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHIMER_15_LOCKED, true);

			//Lens
			PlayerPrefsX.SetBool(AppConstants.LENS_1_LOCKED, false);
			// Lens items 1 to 9 get false; for example, LENS_5_LOCKED holds the text
			// "LENS_5_LOCKED", so that is the stored key.
			PlayerPrefsX.SetBool(AppConstants.LENS_2_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LENS_3_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LENS_4_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LENS_5_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LENS_6_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LENS_7_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LENS_8_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LENS_9_LOCKED, false);
			
			// Lens items 10 to 15 get true, so six of the fifteen lens keys start as true.
			PlayerPrefsX.SetBool(AppConstants.LENS_10_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LENS_11_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LENS_12_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LENS_13_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LENS_14_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LENS_15_LOCKED, true);

			//Liptstick
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_1_LOCKED, false);
			// Lipstick items 1 to 9 get false. Each call names its key by constant rather than
			// building "LIPSTICK_" + n + "_LOCKED", so each key matches AppConstants exactly.
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_2_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_3_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_4_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_5_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_6_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_7_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_8_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_9_LOCKED, false);
			
			// Lipstick items 10 to 15 get true. Nothing here loops over numbers, so a sixteenth
			// item would need both a new constant and a new call.
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_10_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_11_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_12_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_13_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_14_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.LIPSTICK_15_LOCKED, true);

			//Blushon
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_1_LOCKED, false);
			// Blushon items 1 to 9 get false; these keys use "BLUSHON_", not the "eyeblushon"
			// dialog name.
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_2_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_3_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_4_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_5_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_6_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_7_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_8_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_9_LOCKED, false);
			
			// Blushon items 10 to 15 get true. Every key in this method is distinct, so the order
			// of the category blocks does not change the stored result.
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_10_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_11_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_12_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_13_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_14_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.BLUSHON_15_LOCKED, true);

			//Eyeshader
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_1_LOCKED, false);
			// Eyeshade items 1 to 9 get false. Nine false and six true per category gives 81 false
			// and 54 true keys across the nine categories, 135 writes plus the two flags.
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_2_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_3_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_4_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_5_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_6_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_7_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_8_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_9_LOCKED, false);
			
			// Eyeshade items 10 to 15 get true, the same six as each other category.
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_10_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_11_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_12_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_13_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_14_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYESHADE_15_LOCKED, true);

			//Hair
			PlayerPrefsX.SetBool(AppConstants.HAIR_1_LOCKED, false);
			// Hair items 1 to 9 get false; GameManager.i_SelectedHairs starts at 1, a key written
			// false here.
			PlayerPrefsX.SetBool(AppConstants.HAIR_2_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.HAIR_3_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.HAIR_4_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.HAIR_5_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.HAIR_6_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.HAIR_7_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.HAIR_8_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.HAIR_9_LOCKED, false);
			
			// Hair items 10 to 15 get true.
			PlayerPrefsX.SetBool(AppConstants.HAIR_10_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.HAIR_11_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.HAIR_12_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.HAIR_13_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.HAIR_14_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.HAIR_15_LOCKED, true);

			//EyeBrow
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_1_LOCKED, false);
			// Eyebrow items 1 to 9 get false.
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_2_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_3_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_4_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_5_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_6_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_7_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_8_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_9_LOCKED, false);
			
			// Eyebrow items 10 to 15 get true.
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_10_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_11_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_12_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_13_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_14_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYEBROW_15_LOCKED, true);

			//EyeLashes
			PlayerPrefsX.SetBool(AppConstants.EYELASH_1_LOCKED, false);
			// Eyelash items 1 to 9 get false.
			PlayerPrefsX.SetBool(AppConstants.EYELASH_2_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_3_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_4_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_5_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_6_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_7_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_8_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_9_LOCKED, false);
			
			// Eyelash items 10 to 15 get true.
			PlayerPrefsX.SetBool(AppConstants.EYELASH_10_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_11_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_12_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_13_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_14_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELASH_15_LOCKED, true);

			//EyeLiner
			PlayerPrefsX.SetBool(AppConstants.EYELINER_1_LOCKED, false);
			// Eyeliner items 1 to 9 get false; this is the last category written.
			PlayerPrefsX.SetBool(AppConstants.EYELINER_2_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_3_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_4_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_5_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_6_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_7_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_8_LOCKED, false);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_9_LOCKED, false);
			
			// These are the last writes. Nothing in this method saves explicitly, so when the
			// values reach storage is left to PlayerPrefsX.
			PlayerPrefsX.SetBool(AppConstants.EYELINER_10_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_11_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_12_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_13_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_14_LOCKED, true);
			PlayerPrefsX.SetBool(AppConstants.EYELINER_15_LOCKED, true);
		}
	}
}
