/*
 * Maps a BTL text marking's settings to one integer code. The constructor fills a lookup keyed by
 * the text flag, vertical position and horizontal position written one after another.
 * CalculateNumber builds the same kind of key from a TextType, reads its code, and falls back to a
 * fixed value when it finds none.
 */
using System.Collections.Generic;

using static TortaNex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Holds 18 entries, one for each Yes/No, Bottom/Center/Top and Left/Center/Right
        /// combination. A key is the three values' string forms joined with no separator, and the
        /// Yes, Bottom, Left combination maps to 147. Each No code is one less than the Yes code
        /// for the same position.
        /// </summary>
        private Dictionary<string, int> _positionBits;

        public MarkingTextPositionAndAlignmentProvider()
        {
            _positionBits = new Dictionary<string, int>();

            // Add throws on a duplicate key, so each combination may appear only once in this
            // table.
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 147);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 163);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 195);

            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 149);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 165);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 197);

            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 153);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 169);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 201);


            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 146);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 162);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 194);

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 148);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 164);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 196);

            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 152);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 168);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 200);
        }

        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // 197 is the Yes/Center/Right code, and it is returned when the key is not in the
            // table or when any step throws.
            int result = 197;
            try
            {
                // The rotated flag takes precedence: when it is true, 1093 is returned whatever
                // the text flag and positions say.
                if (txt.RotatedAsOverllaping == true)
                {
                    return 1093;
                }
                else
                {
                    // The lookup matches only if the three TextType values format to the same
                    // strings as the MarkingConfig members used in the constructor. A null value
                    // adds nothing to the key, and the shortened key then matches no entry.
                    var key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                    if (_positionBits.ContainsKey(key))
                    {
                        result = _positionBits[key];
                    }
                }
            }
            catch
            {
            }

            return result;
        }
    }
}
