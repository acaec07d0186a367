global using Admin.NET.Core;
global using Furion.DependencyInjection;
global using Lanvirex.Core.Enum;
global using Newtonsoft.Json;
global using SqlSugar;
global using System.ComponentModel;
