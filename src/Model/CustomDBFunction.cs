/*
 * Pairs a C# text normalizer with the database function FN_ShadowText so that queries can call it.
 */
using Microsoft.EntityFrameworkCore;

namespace Model;
public class CustomDBFunction
{
    [DbFunction("FN_ShadowText")]
    public static string ReplaceAndLower(string input) {

        if(input == null)
            return null;

        // Lowercases the input, removes spaces, merges some Arabic letter forms and strips marks
        // and punctuation, so "Ab C" becomes "abc"; a null input returns null.
        return input.ToLower().Replace(" ", "")
            .Replace("أ","ا").Replace("آ","ا").Replace("إ","ا").Replace("ة","ه")
            .Replace("َ","").Replace("ً","").Replace("ُ","").Replace("ٌ","").Replace("‘","").Replace("×","").Replace("؛","").Replace("<","").Replace(">","")
            .Replace("ِ","").Replace("ٍ","").Replace("]","").Replace("[","").Replace("،","").Replace("~","").Replace("ْ","").Replace("’","").Replace("ّ", "").Replace("َّ", "").Replace("ًّ", "").Replace("ٰ", ""); 
    }
}
