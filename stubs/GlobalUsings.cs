global using Newtonsoft.Json;
global using SqlSugar;
global using System.ComponentModel;
