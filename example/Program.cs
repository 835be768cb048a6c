/*
 * Sets the label culture from the first argument, prints some fixed typed labels, then looks up
 * each further argument by key.
 */
using System;
using System.Globalization;
using System.Linq;
using IxneDex.Translation.IBE;

// Usage: Example [culture [key ...]], e.g. Example de-DE Anreise CH Uhrzeit1000 QQ
Beschriftung.Culture = args.Length > 0 ? new CultureInfo(args[0]) : null;

Console.WriteLine($"{Beschriftung.Anreise}: {Beschriftung.MontagKurz}, {Beschriftung.Uhrzeit1400}");
Console.WriteLine($"{Beschriftung.Abreise}: {Beschriftung.FreitagKurz}, {Beschriftung.Uhrzeit1000}");
Console.WriteLine($"{Beschriftung.Land}: {Beschriftung.DE}");

foreach (string key in args.Skip(1)) {
    // GetString gives null for a key with no entry, such as QQ, and the ?? turns that into the
    // placeholder.
    Console.WriteLine($"{key}: {Beschriftung.ResourceManager.GetString(key, Beschriftung.Culture) ?? "(kein Eintrag)"}");
}
