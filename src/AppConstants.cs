/*
 * Gathers the string constants the game shares: item-category names, high-score keys, dialog ids,
 * store and event-name ids, and the numbered *_LOCKED keys that hold each item's lock flag. Every
 * member is const, so callers such as LockInApps read them through the type name and need no
 * AppConstants instance. For each category a CHECK_*_UNLOCK_STATE prefix sits beside its numbered
 * keys, and every key in that group has the form prefix + number + "_LOCKED".
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but holds only const strings, so the values are the same whether or
/// not the component is attached to a GameObject.
/// </summary>
public class AppConstants : MonoBehaviour 
{
	/// <summary>
	/// One name for each of nine makeup categories, matching the nine CHECK_*_UNLOCK_STATE prefixes
	/// below, though the spellings differ; for example this group uses "hairs" and the prefix group
	/// uses "HAIR_".
	/// </summary>
	public const string DIALOG_ITEM_EYELINER = "eyeliner";
	public const string DIALOG_ITEM_LIPSTICK = "lipstick";
	public const string DIALOG_ITEM_EYESHADE = "eyeshade";
	/// <summary>
	/// The value is "eyeblushon", not "blushon", so any string compared with it must use this
	/// constant rather than a name built from the category.
	/// </summary>
	public const string DIALOG_ITEM_BLUSHON = "eyeblushon";
	public const string DIALOG_ITEM_EYEBROWS = "eyebrows";
	public const string DIALOG_ITEM_EYESHIMER = "eyeshimer";
	public const string DIALOG_ITEM_EYELASHES = "eyelashes";
	public const string DIALOG_ITEM_LENS = "lens";
	public const string DIALOG_ITEM_HAIRS = "hairs";

	public const string KEY = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

	/// <summary>
	/// Key of the first-run flag. LockInApps seeds the lock keys only while the bool under this key
	/// reads false, then stores true, so later runs skip the seeding.
	/// </summary>
	public const string IS_FIRST_TIME = "isFirstTime";
	/// <summary>
	/// Share text built from string literals joined with +, which still forms one constant: a
	/// promotional sentence, a newline, then a store link line.
	/// </summary>
	public const string FACEBOOK_TEXT = "For all the fat girls and kids, you don’t need to worry anymore. " +
	                                    "Get a fashionable look with this “Fat Girl Dress Up Game” now and " +
	                                    "dominate the world of fashion!!\n" +
	                                    "https://play.google.com/store/apps/details?id=com.zalvozo.beautymakup.salon";
	/// <summary>
	/// Four distinct keys, one for each activity named in the key, so the four high scores are kept
	/// apart.
	/// </summary>
	public const string HIGHSCOREPREFS_TENNIS = "HighScore_tennis";
	public const string HIGHSCOREPREFS_SWIM = "HighScore_swim";
	public const string HIGHSCOREPREFS_JUMP = "HighScore_jump";
	public const string HIGHSCOREPREFS_TREADMILL = "HighScore_treadmill";

	/// <summary>
	/// Dialog identifiers, kept separate from the DIALOG_ITEM_* category names above.
	/// </summary>
	public const string FB_DIALOG = "fb_dialog";
	public const string RATING_DIALOG = "rating_dialog";
	
	/// <summary>
	/// Store ids: one all-unlock id and one id per category, ten in all, each paired with a
	/// FLURRY_UNLOCK_* string below that has the same suffix. These suffixes are singular
	/// ("eyebrow", "eyelash", "hair"), while DIALOG_ITEM_* uses "eyebrows", "eyelashes" and
	/// "hairs", so neither set can be derived from the other by string.
	/// </summary>
	public const string STORE_UNLOCK_ALL = "bms_unlock_all";
	public const string STORE_UNLOCK_EYEBROW = "bms_unlock_eyebrow";
	public const string STORE_UNLOCK_EYELASH = "bms_unlock_eyelash";
	public const string STORE_UNLOCK_EYESHIMER = "bms_unlock_eyeshimer";
	public const string STORE_UNLOCK_EYELINER = "bms_unlock_eyeliner";
	public const string STORE_UNLOCK_EYESHADE = "bms_unlock_eyeshade";
	public const string STORE_UNLOCK_BLUSHON = "bms_unlock_blushon";
	public const string STORE_UNLOCK_LIPSTICK = "bms_unlock_lipstick";
	public const string STORE_UNLOCK_HAIR = "bms_unlock_hair";
	public const string STORE_UNLOCK_LENS = "bms_unlock_lens";

	//############################Flurry Event Recorder###########################//
	public const string FLURRY_STORE = "Store";
	/// <summary>
	/// Event-name strings. The unlock names mirror STORE_UNLOCK_* with "bms_" swapped for
	/// "flurry_"; for example "bms_unlock_lens" pairs with "flurry_unlock_lens". The other names
	/// mix cases, such as "Store" and "home", and a change of case gives a different string.
	/// </summary>
	public const string FLURRY_UNLOCK_ALL = "flurry_unlock_all";
	public const string FLURRY_UNLOCK_EYEBROW = "flurry_unlock_eyebrow";
	public const string FLURRY_UNLOCK_EYELASH = "flurry_unlock_eyelash";
	public const string FLURRY_UNLOCK_EYESHIMER = "flurry_unlock_eyeshimer";
	public const string FLURRY_UNLOCK_EYELINER = "flurry_unlock_eyeliner";
	public const string FLURRY_UNLOCK_EYESHADE = "flurry_unlock_eyeshade";
	public const string FLURRY_UNLOCK_BLUSHON = "flurry_unlock_blushon";
	public const string FLURRY_UNLOCK_LIPSTICK = "flurry_unlock_lipstick";
	public const string FLURRY_UNLOCK_HAIR = "flurry_unlock_hair";
	public const string FLURRY_UNLOCK_LENS = "flurry_unlock_lens";
	public const string FLURRY_MOREFUN = "MoreFun";
	public const string FLURRY_CAPTURE = "Capture";
	public const string FLURRY_REPLAY = "Replay";
	public const string FLURRY_FACEBOOK = "facebook";
	public const string FLURRY_FACEBOOK_PAGE_LIKE = "Zalvozo Page Like";
	public const string FLURRY_HOME = "home";
	public const string FLURRY_PALLETE = "pallete";
	public const string FLURRY_RESET = "Reset";

	/// <summary>
	/// Prefix of every lipstick lock key. For example, "LIPSTICK_" + 7 + "_LOCKED" gives
	/// "LIPSTICK_7_LOCKED", the same text as LIPSTICK_7_LOCKED below.
	/// </summary>
	public const string CHECK_LIPSTICK_UNLOCK_STATE = "LIPSTICK_";
	/// <summary>
	/// One bool key per lipstick item, numbered 1 to 15. The number is part of the stored key, so
	/// an item must keep its number for its saved state to stay with it.
	/// </summary>
	public const string LIPSTICK_1_LOCKED = "LIPSTICK_1_LOCKED";
	public const string LIPSTICK_2_LOCKED = "LIPSTICK_2_LOCKED";
	public const string LIPSTICK_3_LOCKED = "LIPSTICK_3_LOCKED";
	public const string LIPSTICK_4_LOCKED = "LIPSTICK_4_LOCKED";
	public const string LIPSTICK_5_LOCKED = "LIPSTICK_5_LOCKED";
	public const string LIPSTICK_6_LOCKED = "LIPSTICK_6_LOCKED";
	public const string LIPSTICK_7_LOCKED = "LIPSTICK_7_LOCKED";
	public const string LIPSTICK_8_LOCKED = "LIPSTICK_8_LOCKED";
	public const string LIPSTICK_9_LOCKED = "LIPSTICK_9_LOCKED";
	
	/// <summary>
	/// As in every category, LockInApps writes keys 10 to 15 true on first run and keys 1 to 9
	/// false.
	/// </summary>
	public const string LIPSTICK_10_LOCKED = "LIPSTICK_10_LOCKED";
	public const string LIPSTICK_11_LOCKED = "LIPSTICK_11_LOCKED";
	public const string LIPSTICK_12_LOCKED = "LIPSTICK_12_LOCKED";
	public const string LIPSTICK_13_LOCKED = "LIPSTICK_13_LOCKED";
	public const string LIPSTICK_14_LOCKED = "LIPSTICK_14_LOCKED";
	public const string LIPSTICK_15_LOCKED = "LIPSTICK_15_LOCKED";

	/// <summary>
	/// The blushon item is named three ways: "BLUSHON_" here, "eyeblushon" in DIALOG_ITEM_BLUSHON,
	/// and a "blushon" suffix in STORE_UNLOCK_BLUSHON.
	/// </summary>
	public const string CHECK_BLUSHON_UNLOCK_STATE = "BLUSHON_";
	public const string BLUSHON_1_LOCKED = "BLUSHON_1_LOCKED";
	public const string BLUSHON_2_LOCKED = "BLUSHON_2_LOCKED";
	public const string BLUSHON_3_LOCKED = "BLUSHON_3_LOCKED";
	public const string BLUSHON_4_LOCKED = "BLUSHON_4_LOCKED";
	public const string BLUSHON_5_LOCKED = "BLUSHON_5_LOCKED";
	public const string BLUSHON_6_LOCKED = "BLUSHON_6_LOCKED";
	public const string BLUSHON_7_LOCKED = "BLUSHON_7_LOCKED";
	public const string BLUSHON_8_LOCKED = "BLUSHON_8_LOCKED";
	public const string BLUSHON_9_LOCKED = "BLUSHON_9_LOCKED";
	
	public const string BLUSHON_10_LOCKED = "BLUSHON_10_LOCKED";
	public const string BLUSHON_11_LOCKED = "BLUSHON_11_LOCKED";
	public const string BLUSHON_12_LOCKED = "BLUSHON_12_LOCKED";
	public const string BLUSHON_13_LOCKED = "BLUSHON_13_LOCKED";
	public const string BLUSHON_14_LOCKED = "BLUSHON_14_LOCKED";
	public const string BLUSHON_15_LOCKED = "BLUSHON_15_LOCKED";

	/// <summary>
	/// Eyeshade keys 1 to 15; for example, item 12 is "EYESHADE_" + 12 + "_LOCKED".
	/// </summary>
	public const string CHECK_EYESHADE_UNLOCK_STATE = "EYESHADE_";
	public const string EYESHADE_1_LOCKED = "EYESHADE_1_LOCKED";
	public const string EYESHADE_2_LOCKED = "EYESHADE_2_LOCKED";
	public const string EYESHADE_3_LOCKED = "EYESHADE_3_LOCKED";
	public const string EYESHADE_4_LOCKED = "EYESHADE_4_LOCKED";
	public const string EYESHADE_5_LOCKED = "EYESHADE_5_LOCKED";
	public const string EYESHADE_6_LOCKED = "EYESHADE_6_LOCKED";
	public const string EYESHADE_7_LOCKED = "EYESHADE_7_LOCKED";
	public const string EYESHADE_8_LOCKED = "EYESHADE_8_LOCKED";
	public const string EYESHADE_9_LOCKED = "EYESHADE_9_LOCKED";
	
	public const string EYESHADE_10_LOCKED = "EYESHADE_10_LOCKED";
	public const string EYESHADE_11_LOCKED = "EYESHADE_11_LOCKED";
	public const string EYESHADE_12_LOCKED = "EYESHADE_12_LOCKED";
	public const string EYESHADE_13_LOCKED = "EYESHADE_13_LOCKED";
	public const string EYESHADE_14_LOCKED = "EYESHADE_14_LOCKED";
	public const string EYESHADE_15_LOCKED = "EYESHADE_15_LOCKED";
	
	/// <summary>
	/// Numbers are not zero-padded, so "HAIR_1" is also the start of "HAIR_10_LOCKED" through
	/// "HAIR_15_LOCKED". A match on a partial prefix that ends in a digit can therefore catch more
	/// than one item.
	/// </summary>
	public const string CHECK_HAIR_UNLOCK_STATE = "HAIR_";
	public const string HAIR_1_LOCKED = "HAIR_1_LOCKED";
	public const string HAIR_2_LOCKED = "HAIR_2_LOCKED";
	public const string HAIR_3_LOCKED = "HAIR_3_LOCKED";
	public const string HAIR_4_LOCKED = "HAIR_4_LOCKED";
	public const string HAIR_5_LOCKED = "HAIR_5_LOCKED";
	public const string HAIR_6_LOCKED = "HAIR_6_LOCKED";
	public const string HAIR_7_LOCKED = "HAIR_7_LOCKED";
	public const string HAIR_8_LOCKED = "HAIR_8_LOCKED";
	public const string HAIR_9_LOCKED = "HAIR_9_LOCKED";
	
	public const string HAIR_10_LOCKED = "HAIR_10_LOCKED";
	public const string HAIR_11_LOCKED = "HAIR_11_LOCKED";
	public const string HAIR_12_LOCKED = "HAIR_12_LOCKED";
	public const string HAIR_13_LOCKED = "HAIR_13_LOCKED";
	public const string HAIR_14_LOCKED = "HAIR_14_LOCKED";
	public const string HAIR_15_LOCKED = "HAIR_15_LOCKED";

	/// <summary>
	/// Here the prefix is "EYEBROW_", the store id uses lowercase "eyebrow" and the dialog name is
	/// "eyebrows", so both case and plural differ.
	/// </summary>
	public const string CHECK_EYEBROW_UNLOCK_STATE = "EYEBROW_";
	public const string EYEBROW_1_LOCKED = "EYEBROW_1_LOCKED";
	public const string EYEBROW_2_LOCKED = "EYEBROW_2_LOCKED";
	public const string EYEBROW_3_LOCKED = "EYEBROW_3_LOCKED";
	public const string EYEBROW_4_LOCKED = "EYEBROW_4_LOCKED";
	public const string EYEBROW_5_LOCKED = "EYEBROW_5_LOCKED";
	public const string EYEBROW_6_LOCKED = "EYEBROW_6_LOCKED";
	public const string EYEBROW_7_LOCKED = "EYEBROW_7_LOCKED";
	public const string EYEBROW_8_LOCKED = "EYEBROW_8_LOCKED";
	public const string EYEBROW_9_LOCKED = "EYEBROW_9_LOCKED";
	
	public const string EYEBROW_10_LOCKED = "EYEBROW_10_LOCKED";
	public const string EYEBROW_11_LOCKED = "EYEBROW_11_LOCKED";
	public const string EYEBROW_12_LOCKED = "EYEBROW_12_LOCKED";
	public const string EYEBROW_13_LOCKED = "EYEBROW_13_LOCKED";
	public const string EYEBROW_14_LOCKED = "EYEBROW_14_LOCKED";
	public const string EYEBROW_15_LOCKED = "EYEBROW_15_LOCKED";

	/// <summary>
	/// For eyeliner, the prefix, the dialog name and the store suffix all use "eyeliner", differing
	/// only in case.
	/// </summary>
	public const string CHECK_EYELINER_UNLOCK_STATE = "EYELINER_";
	public const string EYELINER_1_LOCKED = "EYELINER_1_LOCKED";
	public const string EYELINER_2_LOCKED = "EYELINER_2_LOCKED";
	public const string EYELINER_3_LOCKED = "EYELINER_3_LOCKED";
	public const string EYELINER_4_LOCKED = "EYELINER_4_LOCKED";
	public const string EYELINER_5_LOCKED = "EYELINER_5_LOCKED";
	public const string EYELINER_6_LOCKED = "EYELINER_6_LOCKED";
	public const string EYELINER_7_LOCKED = "EYELINER_7_LOCKED";
	public const string EYELINER_8_LOCKED = "EYELINER_8_LOCKED";
	public const string EYELINER_9_LOCKED = "EYELINER_9_LOCKED";
	
	public const string EYELINER_10_LOCKED = "EYELINER_10_LOCKED";
	public const string EYELINER_11_LOCKED = "EYELINER_11_LOCKED";
	public const string EYELINER_12_LOCKED = "EYELINER_12_LOCKED";
	public const string EYELINER_13_LOCKED = "EYELINER_13_LOCKED";
	public const string EYELINER_14_LOCKED = "EYELINER_14_LOCKED";
	public const string EYELINER_15_LOCKED = "EYELINER_15_LOCKED";

	/// <summary>
	/// The prefix is singular "EYELASH_", while the dialog item is "eyelashes".
	/// </summary>
	public const string CHECK_EYELASH_UNLOCK_STATE = "EYELASH_";
	public const string EYELASH_1_LOCKED = "EYELASH_1_LOCKED";
	public const string EYELASH_2_LOCKED = "EYELASH_2_LOCKED";
	public const string EYELASH_3_LOCKED = "EYELASH_3_LOCKED";
	public const string EYELASH_4_LOCKED = "EYELASH_4_LOCKED";
	public const string EYELASH_5_LOCKED = "EYELASH_5_LOCKED";
	public const string EYELASH_6_LOCKED = "EYELASH_6_LOCKED";
	public const string EYELASH_7_LOCKED = "EYELASH_7_LOCKED";
	public const string EYELASH_8_LOCKED = "EYELASH_8_LOCKED";
	public const string EYELASH_9_LOCKED = "EYELASH_9_LOCKED";
	
	public const string EYELASH_10_LOCKED = "EYELASH_10_LOCKED";
	public const string EYELASH_11_LOCKED = "EYELASH_11_LOCKED";
	public const string EYELASH_12_LOCKED = "EYELASH_12_LOCKED";
	public const string EYELASH_13_LOCKED = "EYELASH_13_LOCKED";
	public const string EYELASH_14_LOCKED = "EYELASH_14_LOCKED";
	public const string EYELASH_15_LOCKED = "EYELASH_15_LOCKED";

	/// <summary>
	/// GameManager.i_SelectedLens starts at 1, the same as the lowest lens key number.
	/// </summary>
	public const string CHECK_LENS_UNLOCK_STATE = "LENS_";
	public const string LENS_1_LOCKED = "LENS_1_LOCKED";
	public const string LENS_2_LOCKED = "LENS_2_LOCKED";
	public const string LENS_3_LOCKED = "LENS_3_LOCKED";
	public const string LENS_4_LOCKED = "LENS_4_LOCKED";
	public const string LENS_5_LOCKED = "LENS_5_LOCKED";
	public const string LENS_6_LOCKED = "LENS_6_LOCKED";
	public const string LENS_7_LOCKED = "LENS_7_LOCKED";
	public const string LENS_8_LOCKED = "LENS_8_LOCKED";
	public const string LENS_9_LOCKED = "LENS_9_LOCKED";
	
	public const string LENS_10_LOCKED = "LENS_10_LOCKED";
	public const string LENS_11_LOCKED = "LENS_11_LOCKED";
	public const string LENS_12_LOCKED = "LENS_12_LOCKED";
	public const string LENS_13_LOCKED = "LENS_13_LOCKED";
	public const string LENS_14_LOCKED = "LENS_14_LOCKED";
	public const string LENS_15_LOCKED = "LENS_15_LOCKED";

	/// <summary>
	/// Eyeshimer has 18 keys, three more than any other category.
	/// </summary>
	public const string CHECK_EYESHIMER_UNLOCK_STATE = "EYESHIMER_";
	public const string EYESHIMER_1_LOCKED = "EYESHIMER_1_LOCKED";
	public const string EYESHIMER_2_LOCKED = "EYESHIMER_2_LOCKED";
	public const string EYESHIMER_3_LOCKED = "EYESHIMER_3_LOCKED";
	public const string EYESHIMER_4_LOCKED = "EYESHIMER_4_LOCKED";
	public const string EYESHIMER_5_LOCKED = "EYESHIMER_5_LOCKED";
	public const string EYESHIMER_6_LOCKED = "EYESHIMER_6_LOCKED";
	public const string EYESHIMER_7_LOCKED = "EYESHIMER_7_LOCKED";
	public const string EYESHIMER_8_LOCKED = "EYESHIMER_8_LOCKED";
	public const string EYESHIMER_9_LOCKED = "EYESHIMER_9_LOCKED";
	
	public const string EYESHIMER_10_LOCKED = "EYESHIMER_10_LOCKED";
	public const string EYESHIMER_11_LOCKED = "EYESHIMER_11_LOCKED";
	public const string EYESHIMER_12_LOCKED = "EYESHIMER_12_LOCKED";
	public const string EYESHIMER_13_LOCKED = "EYESHIMER_13_LOCKED";
	public const string EYESHIMER_14_LOCKED = "EYESHIMER_14_LOCKED";
	public const string EYESHIMER_15_LOCKED = "EYESHIMER_15_LOCKED";
	/// <summary>
	/// LockInApps seeds eyeshimer keys only up to 15, so keys 16 to 18 get no first-run value from
	/// it.
	/// </summary>
	public const string EYESHIMER_16_LOCKED = "EYESHIMER_16_LOCKED";
	public const string EYESHIMER_17_LOCKED = "EYESHIMER_17_LOCKED";
	public const string EYESHIMER_18_LOCKED = "EYESHIMER_18_LOCKED";

	/// <summary>
	/// Key of a single bool that LockInApps sets true on first run; unlike the item keys, it has no
	/// number or category prefix.
	/// </summary>
	public const string UNLOCK_PAINT = "UNLOCK_PAINT";
}
