<%@ Application Language="C#" Inherits="ASP._global_asax" %>
