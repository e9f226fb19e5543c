using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace TorneDex
{
    public static class AssemblyInfo
    {
        //Get a reference to the currently executing assembly, which means give me a reference to the Assembly that is 
        //executing the current method call.
        static readonly Assembly __assembly = Assembly.GetExecutingAssembly();

        private static T CustomAttributes<T>() where T : Attribute
        {
            object[] attrs = __assembly.GetCustomAttributes(typeof(T), false);
            if (attrs.Length > 0)
        {
                return (T)attrs[0];
        }

            throw new InvalidOperationException();
        }

        public static string AssemblyName
        {
            get
            {
                return __assembly.GetName().Name;
            }
        }

        public static string AssmblyFullName
        {
            get
            {
                return __assembly.GetName().FullName;
            }
        }

        public static string AssemblyVersion
        {
            get
            {
                return __assembly.GetName().Version.ToString();
            }
        }

        public static string Title
        {
            get
            {
                return CustomAttributes<AssemblyTitleAttribute>().Title;
            }
        }

        public static string Description
        {
            get
            {
                return CustomAttributes<AssemblyDescriptionAttribute>().Description;
            }
        }

        public static string Company
        {
            get
            {
                return CustomAttributes<AssemblyCompanyAttribute>().Company;
            }
        }

        public static string Product
        {
            get
            {
                return CustomAttributes<AssemblyProductAttribute>().Product;
            }
        }

        public static string Copyright
        {
            get
            {
                return CustomAttributes<AssemblyCopyrightAttribute>().Copyright;
            }
        }

        public static string Trademark
        {
            get
            {
                return CustomAttributes<AssemblyTrademarkAttribute>().Trademark;
            }
        }

        public static string FileVersion
        {
            get
            {
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(__assembly.Location);
                return versionInfo.FileVersion;
            }
        }

        public static string Guid
        {
            get
            {
                return CustomAttributes<GuidAttribute>().Value;
            }
        }

        public static string FileName
        {
            get
            {
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(__assembly.Location);
                return versionInfo.OriginalFilename;
            }
        }

        public static string FilePath
        {
            get
            {
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(__assembly.Location);
                return versionInfo.FileName;
            }
        }

    }

}
