/*
 * Holds the graph's edge labels as public string constants, mostly dotted names starting with
 * "has.", and GetAll returns every such constant paired with its field name by reflection.
 */
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace AlleRia.Graph.Abstractions.Enums
{
    /// <summary>
    /// Adding a label means adding a public const string here; GetAll picks it up with no other
    /// change.
    /// </summary>
    public static class EdgeLabels
    {
        public const string HasAgent = "has.agent";
        public const string HasTransport = "has.transport";
        public const string HasFingerprint = "has.fingerprint";
        public const string HasFile = "has.file";
        public const string HasPipeline = "has.pipeline";
        public const string HasPipelineStep = "has.pipeline.step";
        public const string HasTest = "has.test";
        public const string HasVideo = "has.video";
        public const string HasComment = "has.comment";
        public const string HasContent = "has.content";
        public const string HasWallet = "has.wallet";
        public const string HasUser = "has.user";
        public const string HasPeer = "has.peer";
        public const string HasMessage = "has.message";
        public const string HasGoal = "has.goal";
        public const string HasUserAgent = "has.user.agent";
        /// <summary>
        /// Authenticates, Uses, UsesLanguage and Next are the four labels without the "has."
        /// prefix.
        /// </summary>
        public const string Authenticates = "authenticates";
        public const string HasCommand = "has.command";
        public const string Uses = "uses";
        public const string UsesLanguage = "uses.language";
        public const string HasStep = "has.step";
        public const string HasButton = "has.button";
        public const string HasSession = "has.session";
        public const string HasWorkspace = "has.workspace";
        public const string HasTable = "has.table";
        public const string HasProperty = "has.property";
        public const string HasTemplate = "has.template";
        public const string HasForm = "has.form";
        public const string Next = "next";
        public const string HasUseCase = "has.usecase";
        public const string HasFeature = "has.feature";
        public const string HasPlugin = "has.plugin";
        public const string HasActivity = "has.activity";
        public const string HasComponent = "has.component";
        public const string HasView = "has.view";
        public const string HasSync = "has.sync";
        public const string HasList = "has.list";
        public const string HasItem = "has.item";
        public const string HasPage = "has.page";
        public const string HasTask = "has.task";
        /// <summary>
        /// The value "has.flowAction" does not follow the field name, so GetAll yields
        /// ("has.flowAction", "HasAction") for this entry.
        /// </summary>
        public const string HasAction = "has.flowAction";

        /// <summary>
        /// Builds a new list on each call by reflecting over public static fields. IsLiteral with
        /// !IsInitOnly keeps only const fields, so a static readonly string added here would be
        /// left out. GetRawConstantValue reads the compiled constant, giving pairs such as
        /// ("has.agent", "HasAgent"). Reflection does not promise field order, so callers should
        /// not depend on the list's order.
        /// </summary>
        public static List<(string Value, string Name)> GetAll() =>
        typeof(EdgeLabels)
            .GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
            .Where(f => f.IsLiteral && !f.IsInitOnly && f.FieldType == typeof(string))
            .Select(f => ((string)f.GetRawConstantValue()!, f.Name))
            .ToList();
    }
}
