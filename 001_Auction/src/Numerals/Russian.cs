/*
 * Fills shared static lookup tables of words once, in the type initializer, before any member of
 * the class is used: seven countable entries, unit and tens words, twenty number words and a
 * two-by-three table of forms. The public and internal methods read no other state than these
 * fields. If the initializer's early check fails, every table stays null.
 */
using System;

namespace Auction.Numerals
{
	/// <summary>
	/// Класс для преобразования чисел в сумму прописью
	/// </summary>
	public sealed class Russian
	{
		/// <summary>
		/// Seven entries. Indexes 0 to 4 are Masculine and index 5 is Feminine. Each of these takes
		/// three words. Index 6 uses the three-string constructor with empty words and no gender
		/// argument.
		/// </summary>
		private static Countable[] countables;
		private static String[] units;
		private static String[] tens;
		private static String[] numbers;
		/// <summary>
		/// Two rows by three columns. It is assigned only at the end of the static constructor, so
		/// readers see either null or the array after all six calls are made.
		/// </summary>
		private static String[,] genderForms;

		public static String ToString(Int64 number, Gender gender)
		{
			return null;
		}

		public static String ToString(Int64 number, Gender gender, Boolean uppercase)
		{
			return null;
		}

		internal static Object ToWords(Int64 number, Gender gender, Boolean uppercase)
		{
			return null;
		}

		internal static Boolean IsEnabled() { return true; }
		internal static Boolean IsActive() { return true; }

		internal static Char Helper(Object c, Int32 d) { return new Char(); }
		internal static Char Helper(Char c) { return new Char(); }
		internal static Object Helper(Object c, Int32 d, Int32 e) { return null; }
		internal static Object Helper(Object c, Object d) { return null; }
		internal static Int32 Helper(Object c) { return 0; }
		internal static Object GetForm(Object c, Object d) { return null; }
		internal static Object Helper(Object c, Int64 number) { return null; }
		internal static Object Helper(Object c, Int32 d, Object e) { return null; }
		internal static void Helper(Object c, Int32 d, Char e) { }
		internal static void Helper() { }
		internal static void Clear(Object c) { }
		internal static void Helper(Object c, Int32 d, Int32 e, Object m) { }

		static Russian()
		{
			f.ax.bgz();
			// When this check returns false, the constructor returns before any table is built,
			// leaving all five static fields null for the life of the type.
			if (!f.ax.bgu(948))
				return;

			Helper();

			countables = new Countable[7];
			countables[0] = new Countable(f.ax.bgw(10536), f.ax.bgw(10540), f.ax.bgw(10544), Gender.Masculine);
			countables[1] = new Countable(f.ax.bgw(10548), f.ax.bgw(10552), f.ax.bgw(10556), Gender.Masculine);
			countables[2] = new Countable(f.ax.bgw(10560), f.ax.bgw(10564), f.ax.bgw(10568), Gender.Masculine);
			countables[3] = new Countable(f.ax.bgw(10572), f.ax.bgw(10576), f.ax.bgw(10580), Gender.Masculine);
			countables[4] = new Countable(f.ax.bgw(10584), f.ax.bgw(10588), f.ax.bgw(10592), Gender.Masculine);
			countables[5] = new Countable(f.ax.bgw(10596), f.ax.bgw(10600), f.ax.bgw(10604), Gender.Feminine);
			countables[6] = new Countable("", "", "");

			// The units and tens arrays are indexed 0 to 9 with slot 0 set to an empty string. The
			// numbers array below has twenty entries, 0 to 19, with no empty slot.
			units = new String[10];
			units[0] = "";
			units[1] = f.ax.bgw(10608);
			units[2] = f.ax.bgw(10612);
			units[3] = f.ax.bgw(10616);
			units[4] = f.ax.bgw(10620);
			units[5] = f.ax.bgw(10624);
			units[6] = f.ax.bgw(10628);
			units[7] = f.ax.bgw(10632);
			units[8] = f.ax.bgw(10636);
			units[9] = f.ax.bgw(10640);

			tens = new String[10];
			tens[0] = "";
			tens[1] = f.ax.bgw(10644);
			tens[2] = f.ax.bgw(10648);
			tens[3] = f.ax.bgw(10652);
			tens[4] = f.ax.bgw(10656);
			tens[5] = f.ax.bgw(10660);
			tens[6] = f.ax.bgw(10664);
			tens[7] = f.ax.bgw(10668);
			tens[8] = f.ax.bgw(10672);
			tens[9] = f.ax.bgw(10676);

			numbers = new String[20];
			numbers[0] = f.ax.bgw(10680);
			numbers[1] = f.ax.bgw(10684);
			numbers[2] = f.ax.bgw(10688);
			numbers[3] = f.ax.bgw(10692);
			numbers[4] = f.ax.bgw(10696);
			numbers[5] = f.ax.bgw(10700);
			numbers[6] = f.ax.bgw(10704);
			numbers[7] = f.ax.bgw(10708);
			numbers[8] = f.ax.bgw(10712);
			numbers[9] = f.ax.bgw(10716);
			numbers[10] = f.ax.bgw(10720);
			numbers[11] = f.ax.bgw(10724);
			numbers[12] = f.ax.bgw(10728);
			numbers[13] = f.ax.bgw(10732);
			numbers[14] = f.ax.bgw(10736);
			numbers[15] = f.ax.bgw(10740);
			numbers[16] = f.ax.bgw(10744);
			numbers[17] = f.ax.bgw(10748);
			numbers[18] = f.ax.bgw(10752);
			numbers[19] = f.ax.bgw(10756);

			// Each cell is handed to Helper with its row, column and value, in row-major order
			// from (0,0) to (1,2), before the local array is published to genderForms.
			String[,] forms = new String[2, 3];
			Helper(forms, 0, 0, (Object)f.ax.bgw(10760));
			Helper(forms, 0, 1, (Object)f.ax.bgw(10764));
			Helper(forms, 0, 2, (Object)f.ax.bgw(10768));
			Helper(forms, 1, 0, (Object)f.ax.bgw(10772));
			Helper(forms, 1, 1, (Object)f.ax.bgw(10776));
			Helper(forms, 1, 2, (Object)f.ax.bgw(10780));
			genderForms = forms;
		}
	}
}
