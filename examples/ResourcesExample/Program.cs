/*
 * Prints fixed and formatted resource texts, then formats a size under German culture.
 */
using System;
using System.Globalization;
using PelvaNia.Properties;

Console.WriteLine(Resources.RcsMenuFile);
Console.WriteLine(Resources.RcsEjectBtn);
Console.WriteLine(Resources.RcsMPT_DVDPR9);
Console.WriteLine(Resources.RcsFilesFormat(3));
Console.WriteLine(Resources.RcsProgressTrackFormat(2, 12, "Intro"));

// Later number formatting uses a decimal comma, as "4,7 GB".
Resources.Culture = new CultureInfo("de-DE");
Console.WriteLine(Resources.RcsGBFormat(4.7));
