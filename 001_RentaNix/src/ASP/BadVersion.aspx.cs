/*
 * Serves the BadVersion page, whose whole visible output is one block of static markup read from a
 * string resource. The constructor loads that resource and the dependency list once into static
 * fields that every instance shares. ProcessRequest starts the page lifecycle, which calls
 * FrameworkInitialize. That method points the page at the resource, builds a tree with a single
 * literal control, registers the dependency and turns on request validation.
 */
#pragma warning disable 1591

namespace ASP {
    
    /// <summary>
    /// badversion_aspx 的派生类。
    /// </summary>
    public class badversion_aspx : global::RentaNix.BadVersion, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so every instance shares it. Only the first page object fills __stringResource
        /// and __fileDependencies; later objects skip that block and reuse the stored values.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public badversion_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because each new page object
            // needs its own virtual path.
            base.AppRelativeVirtualPath = "~/BadVersion.aspx";
            if ((global::ASP.badversion_aspx.@__initialized == false)) {
                global::ASP.badversion_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/BadVersion.aspx";
                // The page's own markup file is its only dependency. It is wrapped once here and
                // handed to AddWrappedFileDependencies on every request.
                global::ASP.badversion_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.badversion_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// 获取类型化的 Profile 属性。
        /// </summary>
        /// <remarks>
        /// 自动生成的属性。
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A null Context.Profile comes back as null. A profile object of any other type
                // makes this cast throw InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// 获取类型化的 ApplicationInstance 属性。
        /// </summary>
        /// <remarks>
        /// 自动生成的属性。
        /// </remarks>
        protected _global_asax ApplicationInstance {
            get {
                return ((_global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlTree 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(badversion_aspx @__ctrl) {
            @__ctrl.Title = "";
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page body is this single literal, cut from the string resource by the position
            // arguments, so the page holds no server controls.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(3887, 326, true));
        }
        
        /// <summary>
        /// 自动属性构建框架 FrameworkInitialize 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, whose resource-based literal reads from the
            // resource set here. Reversing the two calls would build the literal before any
            // resource is in place.
            base.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked by
            // ASP.NET when they are read later in the request.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// 自动属性构建的 GetTypeHashCode 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed number rather than computing one; deploymenterror_aspx returns the
            // same value.
            return 1236230536;
        }
        
        /// <summary>
        /// 自动属性构建的 ProcessRequest 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
