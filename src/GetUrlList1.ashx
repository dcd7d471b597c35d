<%@ WebHandler Language="C#" CodeBehind="GetUrlList1.ashx.cs" Class="Daohan.GetUrlList1" %>
