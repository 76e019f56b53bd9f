/*
 * Loads the file named first, prints its language list, then translates each later term into the
 * column given second.
 */
#:project ../src
// Usage: dotnet run example/Example.cs -- FILE LANTYPE TERM...
using System.Collections;
using ZalveTra;

var dic = new Dictionary<string, ArrayList>();
LanguageHelper.LoadLanFile(args[0], dic);
int lanType = int.Parse(args[1]);
Console.WriteLine(string.Join(", ", LanguageHelper.GetLanguageItems(dic)));
foreach (string term in args.Skip(2))
    Console.WriteLine(term + " -> " + LanguageHelper.TranslateByChinses(dic, term, lanType));
