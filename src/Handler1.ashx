<%@ WebHandler Language="C#" CodeBehind="Handler1.ashx.cs" Class="Daohan.Handler1" %>
