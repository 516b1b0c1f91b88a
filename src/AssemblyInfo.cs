[assembly: global::System.Reflection.AssemblyVersionAttribute("1.0.2.9")]
