/*
 * Builds a byte array for the current wave by picking, in a fixed arrangement, from the fields
 * color1 to color5, and stores it in colorindexvalue. The single method managewave reads three
 * flags and the static quickplay.wave. The first true flag among isrow5, isrow3 and isrow4, tested
 * in that order, chooses a table whose entries have five, three or four slots. Within that table,
 * a wave from 0 to 99 selects one arrangement, and the current byte values of the named fields are
 * copied into a new array. The flags and the color fields must hold their intended values before
 * the call, because an array already built does not follow later changes to them. A wave outside 0
 * to 99, or no true flag, leaves colorindexvalue as it was.
 */
using UnityEngine;

public partial class quickplay : MonoBehaviour {
	/// <summary>
	/// Rebuilds colorindexvalue from the current wave and flags. Because byte is a value type, the
	/// array holds copies taken at call time, so the method has to run again after the wave, a flag
	/// or any colorN field changes. Each matching case allocates a new array, so a reference
	/// obtained earlier keeps its old contents.
	/// </summary>
	void managewave () {
		// isrow5 is tested first, so it wins when more than one flag is true. With no flag true,
		// no branch runs and colorindexvalue is not touched.
		if(isrow5) {
			// wave is read through the class name, so every quickplay instance sees the same
			// value. There is no default case: a wave below 0 or above 99 matches nothing, and
			// colorindexvalue keeps whatever array it held, including that array's length from the
			// branch that last assigned it.
			switch(quickplay.wave) {
			case 0:
				// Wave 0 is the only five-slot entry that uses each of the five fields once. Every
				// other entry in this table repeats at least one field and so leaves at least one
				// out. Each entry lists fields in non-decreasing suffix order, so slot 0 holds the
				// lowest-numbered field used and slot 4 the highest. That order concerns the field
				// names, not the byte values they hold.
				colorindexvalue = new byte[] {color1, color2, color3, color4, color5};
				break;
			case 1:
				// Trace: if color1 to color5 hold 10, 20, 30, 40 and 50, wave 1 yields {10, 20,
				// 20, 30, 30}. color4 and color5 play no part in this wave.
				colorindexvalue = new byte[] {color1, color2, color2, color3, color3};
				break;
			case 2:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color3};
				break;
			case 3:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color3};
				break;
			case 4:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color4};
				break;
			case 5:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 6:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color4};
				break;
			case 7:
				colorindexvalue = new byte[] {color2, color3, color4, color4, color4};
				break;
			case 8:
				colorindexvalue = new byte[] {color2, color2, color2, color3, color4};
				break;
			case 9:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 10:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color4};
				break;
			case 11:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color4};
				break;
			case 12:
				// Wave 12 is the most restricted early entry: it uses only color1 and color2, with
				// color2 filling the last three slots.
				colorindexvalue = new byte[] {color1, color1, color2, color2, color2};
				break;
			case 13:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color3};
				break;
			case 14:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color3};
				break;
			case 15:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color3};
				break;
			case 16:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color3};
				break;
			case 17:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 18:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color4};
				break;
			case 19:
				colorindexvalue = new byte[] {color2, color3, color4, color4, color4};
				break;
			case 20:
				// Wave 20 is the first entry in this table that uses neither color1 nor color2.
				// Every wave from 0 to 19 starts with one of those two fields.
				colorindexvalue = new byte[] {color3, color4, color5, color5, color5};
				break;
			case 21:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 22:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 23:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 24:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 25:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 26:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color4};
				break;
			case 27:
				colorindexvalue = new byte[] {color1, color2, color3, color3, color3};
				break;
			case 28:
				colorindexvalue = new byte[] {color2, color3, color4, color4, color4};
				break;
			case 29:
				colorindexvalue = new byte[] {color3, color4, color5, color5, color5};
				break;
			case 30:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color5};
				break;
			case 31:
				colorindexvalue = new byte[] {color1, color3, color4, color4, color5};
				break;
			case 32:
				colorindexvalue = new byte[] {color1, color3, color4, color4, color5};
				break;
			case 33:
				colorindexvalue = new byte[] {color1, color2, color3, color3, color3};
				break;
			case 34:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color5};
				break;
			case 35:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color5};
				break;
			case 36:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 37:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 38:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 39:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 40:
				// Wave 40 does not repeat wave 0. Waves 41 to 55 and 57 to 59 match waves 1 to 15
				// and 17 to 19 entry for entry. Each case is written out on its own, so editing
				// one of a matching pair leaves its twin unchanged.
				colorindexvalue = new byte[] {color2, color2, color3, color3, color3};
				break;
			case 41:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color3};
				break;
			case 42:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color3};
				break;
			case 43:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color3};
				break;
			case 44:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color4};
				break;
			case 45:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 46:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color4};
				break;
			case 47:
				colorindexvalue = new byte[] {color2, color3, color4, color4, color4};
				break;
			case 48:
				colorindexvalue = new byte[] {color2, color2, color2, color3, color4};
				break;
			case 49:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 50:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color4};
				break;
			case 51:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color4};
				break;
			case 52:
				colorindexvalue = new byte[] {color1, color1, color2, color2, color2};
				break;
			case 53:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color3};
				break;
			case 54:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color3};
				break;
			case 55:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color3};
				break;
			case 56:
				// Wave 56 ends with color4, while wave 16 ends with color3. This is the one place
				// in waves 41 to 59 where the earlier block is not repeated.
				colorindexvalue = new byte[] {color1, color1, color2, color3, color4};
				break;
			case 57:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 58:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color4};
				break;
			case 59:
				colorindexvalue = new byte[] {color2, color3, color4, color4, color4};
				break;
			case 60:
				// Waves 60 to 79, and again 80 to 99, match waves 20 to 39 exactly. The table
				// therefore cycles through the same twenty arrangements three times. Changing one
				// of those cases does not alter its counterparts.
				colorindexvalue = new byte[] {color3, color4, color5, color5, color5};
				break;
			case 61:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 62:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 63:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 64:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 65:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 66:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color4};
				break;
			case 67:
				colorindexvalue = new byte[] {color1, color2, color3, color3, color3};
				break;
			case 68:
				colorindexvalue = new byte[] {color2, color3, color4, color4, color4};
				break;
			case 69:
				colorindexvalue = new byte[] {color3, color4, color5, color5, color5};
				break;
			case 70:
				// Trace for wave 70 with color1 to color5 holding 0, 1, 2, 3 and 4: the array
				// becomes {0, 1, 1, 2, 4}, with color4 skipped. Waves 30 and 90 build the same
				// arrangement.
				colorindexvalue = new byte[] {color1, color2, color2, color3, color5};
				break;
			case 71:
				colorindexvalue = new byte[] {color1, color3, color4, color4, color5};
				break;
			case 72:
				// Waves 71 and 72 build the same arrangement, one that omits color2, as waves 31,
				// 32, 91 and 92 also do. Each case still creates its own separate array.
				colorindexvalue = new byte[] {color1, color3, color4, color4, color5};
				break;
			case 73:
				colorindexvalue = new byte[] {color1, color2, color3, color3, color3};
				break;
			case 74:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color5};
				break;
			case 75:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color5};
				break;
			case 76:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 77:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 78:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 79:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 80:
				colorindexvalue = new byte[] {color3, color4, color5, color5, color5};
				break;
			case 81:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 82:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 83:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 84:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 85:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 86:
				colorindexvalue = new byte[] {color1, color1, color2, color3, color4};
				break;
			case 87:
				colorindexvalue = new byte[] {color1, color2, color3, color3, color3};
				break;
			case 88:
				colorindexvalue = new byte[] {color2, color3, color4, color4, color4};
				break;
			case 89:
				colorindexvalue = new byte[] {color3, color4, color5, color5, color5};
				break;
			case 90:
				colorindexvalue = new byte[] {color1, color2, color2, color3, color5};
				break;
			case 91:
				colorindexvalue = new byte[] {color1, color3, color4, color4, color5};
				break;
			case 92:
				colorindexvalue = new byte[] {color1, color3, color4, color4, color5};
				break;
			case 93:
				colorindexvalue = new byte[] {color1, color2, color3, color3, color3};
				break;
			case 94:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color5};
				break;
			case 95:
				colorindexvalue = new byte[] {color2, color2, color3, color4, color5};
				break;
			case 96:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			case 97:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			case 98:
				colorindexvalue = new byte[] {color1, color2, color3, color4, color4};
				break;
			// Wave 99 is the highest value this table handles. A larger wave matches no case, so
			// the array from the previous call stays in place.
			case 99:
				colorindexvalue = new byte[] {color2, color3, color4, color5, color5};
				break;
			}
		}
		else if(isrow3) {
			// Reached only when isrow5 is false. Every three-slot entry lists distinct fields in
			// ascending suffix order, except wave 0. From wave 1 through wave 65, each entry takes
			// three consecutively numbered fields: color1 to color3, color2 to color4, or color3
			// to color5.
			switch(quickplay.wave) {
			case 0:
				// Wave 0 repeats color2 in every slot. Trace: with color2 holding 7, the array is
				// {7, 7, 7}, a single value across all three entries.
				colorindexvalue = new byte[] {color2, color2, color2};
				break;
			case 1:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 2:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 3:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 4:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 5:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 6:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 7:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 8:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 9:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 10:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 11:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 12:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 13:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 14:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 15:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 16:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 17:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 18:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 19:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 20:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 21:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 22:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 23:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 24:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 25:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 26:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 27:
				// Waves 26 to 28 and 31 to 34 all build {color3, color4, color5}, so consecutive
				// waves here give equal contents in separate arrays.
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 28:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 29:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 30:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 31:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 32:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 33:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 34:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 35:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 36:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 37:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 38:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 39:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 40:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 41:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 42:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 43:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 44:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 45:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 46:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 47:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 48:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 49:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 50:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 51:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 52:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 53:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 54:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 55:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 56:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 57:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 58:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 59:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 60:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 61:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 62:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 63:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 64:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 65:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 66:
				// From wave 66, many entries skip a field, here color3. Gapped picks such as
				// {color1, color3, color5} at waves 73, 84, 85, 91 and 94 are mixed with
				// consecutive ones such as waves 80 to 83 and 95 to 99.
				colorindexvalue = new byte[] {color2, color4, color5};
				break;
			case 67:
				colorindexvalue = new byte[] {color2, color4, color5};
				break;
			case 68:
				colorindexvalue = new byte[] {color1, color4, color5};
				break;
			case 69:
				colorindexvalue = new byte[] {color2, color4, color5};
				break;
			case 70:
				colorindexvalue = new byte[] {color2, color4, color5};
				break;
			case 71:
				colorindexvalue = new byte[] {color1, color3, color4};
				break;
			case 72:
				colorindexvalue = new byte[] {color2, color4, color5};
				break;
			case 73:
				colorindexvalue = new byte[] {color1, color3, color5};
				break;
			case 74:
				// Waves 74 to 76 share {color1, color2, color5}, and wave 89 repeats it. Trace:
				// with color1, color2 and color5 holding 4, 6 and 9, each of these waves yields
				// {4, 6, 9}.
				colorindexvalue = new byte[] {color1, color2, color5};
				break;
			case 75:
				colorindexvalue = new byte[] {color1, color2, color5};
				break;
			case 76:
				colorindexvalue = new byte[] {color1, color2, color5};
				break;
			case 77:
				colorindexvalue = new byte[] {color2, color4, color5};
				break;
			case 78:
				colorindexvalue = new byte[] {color2, color4, color5};
				break;
			case 79:
				colorindexvalue = new byte[] {color2, color4, color5};
				break;
			case 80:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 81:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 82:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 83:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 84:
				colorindexvalue = new byte[] {color1, color3, color5};
				break;
			case 85:
				colorindexvalue = new byte[] {color1, color3, color5};
				break;
			case 86:
				colorindexvalue = new byte[] {color1, color2, color4};
				break;
			case 87:
				colorindexvalue = new byte[] {color1, color2, color4};
				break;
			case 88:
				colorindexvalue = new byte[] {color2, color4, color5};
				break;
			case 89:
				colorindexvalue = new byte[] {color1, color2, color5};
				break;
			case 90:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 91:
				colorindexvalue = new byte[] {color1, color3, color5};
				break;
			case 92:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 93:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 94:
				colorindexvalue = new byte[] {color1, color3, color5};
				break;
			case 95:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 96:
				colorindexvalue = new byte[] {color2, color3, color4};
				break;
			case 97:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			case 98:
				colorindexvalue = new byte[] {color1, color2, color3};
				break;
			case 99:
				colorindexvalue = new byte[] {color3, color4, color5};
				break;
			}
		}
		else if(isrow4) {
			// Reached only when isrow5 and isrow3 are both false. The four-slot entries are again
			// in non-decreasing suffix order. Several wave ranges follow a regular rhythm,
			// described below, but each case is written out separately and can be changed alone.
			switch(quickplay.wave) {
			case 0:
				// Waves 0 to 3 double the last field, alternating between color1 to color3 and
				// color3 to color5. Waves 87 to 90 repeat these same four arrangements in the same
				// order.
				colorindexvalue = new byte[] {color1, color2, color3, color3};
				break;
			case 1:
				colorindexvalue = new byte[] {color3, color4, color5, color5};
				break;
			case 2:
				colorindexvalue = new byte[] {color1, color2, color3, color3};
				break;
			case 3:
				colorindexvalue = new byte[] {color3, color4, color5, color5};
				break;
			case 4:
				// Waves 4 to 7 put color1 to color4 on even waves and color2 to color5 on odd
				// ones. Waves 66 to 79 follow the same even and odd rule.
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 5:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 6:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 7:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 8:
				// Waves 8 to 20 double the first field instead. Each of them is one of three
				// arrangements: {color1, color1, color2, color3}, {color2, color2, color3, color4}
				// or {color3, color3, color4, color5}.
				colorindexvalue = new byte[] {color1, color1, color2, color3};
				break;
			case 9:
				colorindexvalue = new byte[] {color3, color3, color4, color5};
				break;
			case 10:
				colorindexvalue = new byte[] {color1, color1, color2, color3};
				break;
			case 11:
				colorindexvalue = new byte[] {color3, color3, color4, color5};
				break;
			case 12:
				colorindexvalue = new byte[] {color1, color1, color2, color3};
				break;
			case 13:
				colorindexvalue = new byte[] {color3, color3, color4, color5};
				break;
			case 14:
				colorindexvalue = new byte[] {color2, color2, color3, color4};
				break;
			case 15:
				colorindexvalue = new byte[] {color1, color1, color2, color3};
				break;
			case 16:
				colorindexvalue = new byte[] {color3, color3, color4, color5};
				break;
			case 17:
				colorindexvalue = new byte[] {color2, color2, color3, color4};
				break;
			case 18:
				colorindexvalue = new byte[] {color1, color1, color2, color3};
				break;
			case 19:
				colorindexvalue = new byte[] {color3, color3, color4, color5};
				break;
			case 20:
				colorindexvalue = new byte[] {color2, color2, color3, color4};
				break;
			case 21:
				// Waves 21 to 25 go back to four consecutive fields. Odd waves take color2 to
				// color5 and even waves take color1 to color4.
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 22:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 23:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 24:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 25:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 26:
				// Waves 26 to 33 each use two fields twice, so the array holds at most two
				// distinct values. Trace for wave 28 with color4 holding 3 and color5 holding 9:
				// {3, 3, 9, 9}.
				colorindexvalue = new byte[] {color3, color3, color4, color4};
				break;
			case 27:
				colorindexvalue = new byte[] {color1, color1, color2, color2};
				break;
			case 28:
				colorindexvalue = new byte[] {color4, color4, color5, color5};
				break;
			case 29:
				colorindexvalue = new byte[] {color1, color1, color2, color2};
				break;
			case 30:
				colorindexvalue = new byte[] {color3, color3, color4, color4};
				break;
			case 31:
				colorindexvalue = new byte[] {color2, color2, color3, color3};
				break;
			case 32:
				colorindexvalue = new byte[] {color1, color1, color2, color2};
				break;
			case 33:
				colorindexvalue = new byte[] {color3, color3, color4, color4};
				break;
			case 34:
				// Waves 34 to 47 alternate as in waves 4 to 7: even waves take color1 to color4
				// and odd waves color2 to color5. The one exception is wave 38.
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 35:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 36:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 37:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 38:
				// Wave 38 breaks the even-wave pattern by using color5 in place of color4, so it
				// skips color4.
				colorindexvalue = new byte[] {color1, color2, color3, color5};
				break;
			case 39:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 40:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 41:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 42:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 43:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 44:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 45:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 46:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 47:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 48:
				// Waves 48 to 65 draw on only three arrangements: {color1, color1, color5,
				// color5}, {color2, color2, color4, color4} and {color2, color3, color3, color4}.
				// They cycle in that order up to wave 62, and waves 63 to 65 run the cycle
				// backwards, so waves 62 and 63 match. Trace for wave 48 with color1 holding 2 and
				// color5 holding 6: {2, 2, 6, 6}.
				colorindexvalue = new byte[] {color1, color1, color5, color5};
				break;
			case 49:
				colorindexvalue = new byte[] {color2, color2, color4, color4};
				break;
			case 50:
				colorindexvalue = new byte[] {color2, color3, color3, color4};
				break;
			case 51:
				colorindexvalue = new byte[] {color1, color1, color5, color5};
				break;
			case 52:
				colorindexvalue = new byte[] {color2, color2, color4, color4};
				break;
			case 53:
				colorindexvalue = new byte[] {color2, color3, color3, color4};
				break;
			case 54:
				colorindexvalue = new byte[] {color1, color1, color5, color5};
				break;
			case 55:
				colorindexvalue = new byte[] {color2, color2, color4, color4};
				break;
			case 56:
				colorindexvalue = new byte[] {color2, color3, color3, color4};
				break;
			case 57:
				colorindexvalue = new byte[] {color1, color1, color5, color5};
				break;
			case 58:
				colorindexvalue = new byte[] {color2, color2, color4, color4};
				break;
			case 59:
				colorindexvalue = new byte[] {color2, color3, color3, color4};
				break;
			case 60:
				colorindexvalue = new byte[] {color1, color1, color5, color5};
				break;
			case 61:
				colorindexvalue = new byte[] {color2, color2, color4, color4};
				break;
			case 62:
				colorindexvalue = new byte[] {color2, color3, color3, color4};
				break;
			case 63:
				colorindexvalue = new byte[] {color2, color3, color3, color4};
				break;
			case 64:
				colorindexvalue = new byte[] {color2, color2, color4, color4};
				break;
			case 65:
				colorindexvalue = new byte[] {color1, color1, color5, color5};
				break;
			case 66:
				// Wave 66 resumes the alternation of waves 4 to 7 and keeps it through wave 79.
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 67:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 68:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 69:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 70:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 71:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 72:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 73:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 74:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 75:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 76:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 77:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 78:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 79:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 80:
				// Waves 80 to 86 restart the three-arrangement cycle seen from wave 48. Because
				// seven waves cover it, the sequence ends at wave 86 on {color1, color1, color5,
				// color5}.
				colorindexvalue = new byte[] {color1, color1, color5, color5};
				break;
			case 81:
				colorindexvalue = new byte[] {color2, color2, color4, color4};
				break;
			case 82:
				colorindexvalue = new byte[] {color2, color3, color3, color4};
				break;
			case 83:
				colorindexvalue = new byte[] {color1, color1, color5, color5};
				break;
			case 84:
				colorindexvalue = new byte[] {color2, color2, color4, color4};
				break;
			case 85:
				colorindexvalue = new byte[] {color2, color3, color3, color4};
				break;
			case 86:
				colorindexvalue = new byte[] {color1, color1, color5, color5};
				break;
			case 87:
				colorindexvalue = new byte[] {color1, color2, color3, color3};
				break;
			case 88:
				colorindexvalue = new byte[] {color3, color4, color5, color5};
				break;
			case 89:
				colorindexvalue = new byte[] {color1, color2, color3, color3};
				break;
			case 90:
				colorindexvalue = new byte[] {color3, color4, color5, color5};
				break;
			case 91:
				// From wave 91 the alternation flips: odd waves take color1 to color4 and even
				// waves take color2 to color5.
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 92:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 93:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 94:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 95:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 96:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 97:
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			case 98:
				colorindexvalue = new byte[] {color2, color3, color4, color5};
				break;
			case 99:
				// Wave 99 is the last value handled and yields {color1, color2, color3, color4}.
				// Any larger wave leaves the previous colorindexvalue in place.
				colorindexvalue = new byte[] {color1, color2, color3, color4};
				break;
			}
		}
	}
}
