namespace TiffViewer {
    using System;
    using System.Reflection;

    [System.AttributeUsage(System.AttributeTargets.Assembly)]
	internal class AssemblyInfoAttribute : System.Attribute {
        public AssemblyInfoAttribute(string str)  {
            
        }
    }
}
