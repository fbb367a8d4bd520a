using System.Reflection;

[assembly: AssemblyVersion(ObveTra.Version.MajorMinor + ObveTra.Version.BuildNumber)]
[assembly: AssemblyFileVersion(ObveTra.Version.MajorMinor + ObveTra.Version.BuildNumber)]
