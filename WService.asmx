<%@ WebService Language="C#" Class="WService" %>
