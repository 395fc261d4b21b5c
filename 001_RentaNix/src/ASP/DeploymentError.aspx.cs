/*
 * Serves the DeploymentError page as static markup only. The first instance reads a string
 * resource and the page's dependency list into static fields that later instances reuse. When
 * ProcessRequest runs the lifecycle, FrameworkInitialize sets the resource pointer and then builds
 * a tree of one resource-backed literal. It then records the dependency and enables request
 * validation, in that order.
 */
#pragma warning disable 1591

namespace ASP {
    
    /// <summary>
    /// deploymenterror_aspx 的派生类。
    /// </summary>
    public class deploymenterror_aspx : global::RentaNix.DeploymentError, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared across all instances of the class. Once true, later constructors skip reading the
        /// resource and the dependencies and use what the first instance stored.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public deploymenterror_aspx() {
            string[] dependencies;
            // Assigned per object, not inside the one-time block, because the virtual path is
            // instance state that each new page needs.
            base.AppRelativeVirtualPath = "~/DeploymentError.aspx";
            if ((global::ASP.deploymenterror_aspx.@__initialized == false)) {
                global::ASP.deploymenterror_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/DeploymentError.aspx";
                // Wraps a one-element list holding only ~/DeploymentError.aspx, so edits to that
                // markup file are tied to this page.
                global::ASP.deploymenterror_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.deploymenterror_aspx.@__initialized = true;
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
                // The cast passes a null profile through unchanged but throws if Context.Profile
                // is not a DefaultProfile.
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
        private void __BuildControlTree(deploymenterror_aspx @__ctrl) {
            @__ctrl.Title = "";
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // All of the page's content is this one literal taken from the loaded resource by
            // offset and length; there are no server controls to reach from code.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(4213, 260, true));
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
            // Has to run before the tree is built, because CreateResourceBasedLiteralControl in
            // __BuildControlTree reads from the resource pointer set here.
            base.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Called last, after the tree and dependencies exist. Any later read of form, query
            // string or cookie collections goes through request validation.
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
            // A constant rather than a computed value, identical to the one in badversion_aspx.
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
